/*
 * Walks the inventory check of a vehicle: setting each item's state, the count picker for missing
 * items, sending, and the state shown again afterwards. Status 2 is stored for Defekt and 3 for
 * Fehlt. A missing count only counts once the picker's OK is pressed.
 */
using System.Linq;
using Xunit;

namespace WelroTro.Tests
{
    public class InventoryTests : AppTest
    {
        [Fact]
        public void CheckWithOkDefectiveAndMissingIsSentAndShownAgain()
        {
            Device.Start();
            Login();
            // Items 0, 1 and 2 are set to OK, Defekt and Fehlt; choosing Fehlt opens the count
            // picker.
            Run("click MyVehicleLayout", "click InventarCheckLayout", "click rButtonOK 0", "click rButtonDefekt 1", "click rButtonFehlt 2");
            // The picker starts at 1 with a range of 0 to 4.
            Assert.Contains("numberPicker1 NumberPicker \"1 (0..4)\"", Run("screen"));
            // After OK the count 2 appears in the Fehlt button's label.
            Assert.Contains("rButtonFehlt RadioButton \"[x] Fehlt #2\"", Run("type numberPicker1 2", "click ImageBtnOKNumberPickerDialog"));
            Assert.Contains("dialog PositiveAction_Fragment", Run("click btnInventarSenden"));

            var gurt = Server.Daten.Root.Element("Firma").Elements("Inventar").Single(i => (string)i.Attribute("Id") == "3");
            // Item Id 3 is the third row, saved as missing with count 2, and its check records the
            // driver's name with the surname in capitals.
            Assert.Equal(("3", "2", "MUSTER Max"), ((string)gurt.Attribute("Status"), (string)gurt.Attribute("AnzahlFehlt"), (string)gurt.Element("Check").Attribute("FahrerName")));

            // Reopening the check shows the saved states, including the missing count.
            string screen = Run("click btnActionMessageOK", "click InventarCheckLayout");
            Assert.Contains("textViewStatus TextView \"OK\"", screen);
            Assert.Contains("textViewStatus TextView \"Defekt\"", screen);
            Assert.Contains("rButtonFehlt RadioButton \"[x] Fehlt #2\"", screen);
        }

        [Fact]
        public void OtherStatusAfterMissingClearsTheCountAndCancelKeepsTheItem()
        {
            Device.Start();
            Login();
            // Item 0 is first set to missing with 2, then switched to Defekt, which must reset the
            // count to 0.
            Run("click MyVehicleLayout", "click InventarCheckLayout", "click rButtonFehlt 0", "type numberPicker1 2", "click ImageBtnOKNumberPickerDialog", "click rButtonDefekt 0");
            // Cancelling the picker for item 1 leaves its previous state rather than marking it
            // missing.
            Run("click rButtonFehlt 1", "click ImageBtnCancelNumberPickerDialog", "click btnInventarSenden");

            var items = Server.Daten.Root.Element("Firma").Elements("Inventar").ToList();
            Assert.Equal(("2", "0"), ((string)items[0].Attribute("Status"), (string)items[0].Attribute("AnzahlFehlt")));
            Assert.Equal(("1", "0"), ((string)items[1].Attribute("Status"), (string)items[1].Attribute("AnzahlFehlt")));
        }

        [Fact]
        public void RefusedSendShowsTheNegativeDialog()
        {
            Device.Start();
            Login();
            // The check is for a truck picked from the asset list rather than the driver's own
            // vehicle, and the server refuses that send.
            Run("click SelectAssetLayout", "click optionTruck", "click layoutVehicleRow 1", "click InventarCheckLayout");
            Assert.Contains("dialog NegativeAction_Fragment", Run("click btnInventarSenden"));
        }
    }
}
