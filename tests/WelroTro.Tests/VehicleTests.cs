/*
 * Checks the vehicle screens reached from the asset card, the my-vehicle card and vehicle NFC
 * tags. These are the vehicle list, the per-vehicle menu whose entries follow granted rights, and
 * one vehicle's tasks, documents, links and pallet count. OpenTruck logs in, picks trucks and
 * opens the list row with the given index; row 0 is vehicle 10 and row 1 is vehicle 11. Fahrzeug
 * fetches one vehicle element by numeric Id, so the sent pallet count can be checked. Rights are
 * changed by editing Server.Daten before login.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace WelroTro.Tests
{
    public class VehicleTests : AppTest
    {
        private XElement Fahrzeug(int id) => Server.Daten.Root.Element("Firma").Elements("Fahrzeug").Single(f => (int)f.Attribute("Id") == id);

        private string OpenTruck(int row)
        {
            Device.Start();
            Login();
            return Run("click SelectAssetLayout", "click optionTruck", "click layoutVehicleRow " + row);
        }

        [Fact]
        public void TruckListLeadsToTheMenuWithGrantedEntriesAndCounts()
        {
            // Removing the V_IC right hides the inventory check entry from the vehicle menu.
            Server.Daten.Root.Element("Firma").Element("FahrzeugFunktionen").Elements().First(r => r.Value == "V_IC").Remove();
            Device.Start();
            Login();
            string screen = Run("click SelectAssetLayout", "click optionTruck");
            Assert.Contains("vehicleNameTextView TextView \"LKW MU-WT 100\"", screen);
            Assert.Contains("vehicleNameTextView TextView \"LKW MU-WT 101\"", screen);
            // Only trucks are listed, so the trailer in the server data does not appear.
            Assert.DoesNotContain("Auflieger", screen);

            screen = Run("click layoutVehicleRow 0");
            Assert.StartsWith("TruckActionsActivity", screen);
            Assert.Contains("headerTextView TextView \"LKW MU-WT 100\"", screen);
            Assert.Contains("textViewAufgabenAnzahl TextView \"1\"", screen);
            Assert.Contains("textViewSchaedenAnzahl TextView \"1\"", screen);
            Assert.Contains("SchadenMeldenLayout", screen);
            Assert.Contains("PalettenLayout", screen);
            Assert.DoesNotContain("InventarCheckLayout", screen);

            // Vehicle 11's menu has no pallets entry, so the entries differ per vehicle.
            Assert.DoesNotContain("PalettenLayout", Run("back", "click layoutVehicleRow 1"));
        }

        [Fact]
        public void VehicleMenuShowsTheVehiclesTasks()
        {
            OpenTruck(0);
            string screen = Run("click AufgabenLayout");
            Assert.StartsWith("TasksListActivity", screen);
            Assert.Contains("Reifendruck prüfen", screen);
            Assert.DoesNotContain("Tour 4711", screen);
        }

        [Fact]
        public void VehicleMenuShowsTheVehiclesDocuments()
        {
            OpenTruck(0);
            string screen = Run("click DokumentationLayout");
            Assert.StartsWith("DocumantationListActivity", screen);
            Assert.Contains("Zulassung LKW 100", screen);
        }

        [Fact]
        public void VehicleMenuShowsTheVehiclesLinks()
        {
            OpenTruck(0);
            string screen = Run("click LinksLayout");
            Assert.StartsWith("LinksActivity", screen);
            Assert.Contains("Wartungsplan LKW 100", screen);

            Run("back", "back", "click layoutVehicleRow 1");
            Assert.DoesNotContain("Wartungsplan LKW 100", Run("click LinksLayout"));
            // Four backs lead to the driver menu, where my vehicle still opens the standard truck
            // rather than the one viewed last.
            Assert.Contains("headerTextView TextView \"LKW MU-WT 100\"", Run("back", "back", "back", "back", "click MyVehicleLayout"));
        }

        [Fact]
        public void KindWithoutVehiclesShowsAnEmptyList()
        {
            Device.Start();
            Login();
            string screen = Run("click SelectAssetLayout", "click optionEquipment");
            Assert.StartsWith("VehicleListActivity", screen);
            // #0 would mark the first row, so its absence means the list is empty.
            Assert.DoesNotContain("#0", screen);
        }

        [Fact]
        public void MyVehicleOpensTheStandardVehicle()
        {
            Device.Start();
            Login();
            Assert.Contains("headerTextView TextView \"LKW MU-WT 100\"", Run("click MyVehicleLayout"));
        }

        [Fact]
        public void VehicleTagAfterALoginOpensThatVehicleAndBackStays()
        {
            Device.Start();
            Login();
            // The tag gives kind, company, vehicle name and id 11 without a number and is
            // accepted. Back then stays on a vehicle menu.
            string screen = Run("nfc INV-VEH;WelroTro;LKW MU-WT 101;11");
            Assert.StartsWith("TruckActionsActivity", screen);
            Assert.Contains("headerTextView TextView \"LKW MU-WT 101\"", screen);
            Assert.Contains("InventarCheckLayout", screen);
            Assert.StartsWith("TruckActionsActivity", Run("back"));
        }

        [Fact]
        public void VehicleTagIsCheckedAgainstTheServersVehicle()
        {
            const string KeinTag = "Kein gültiger NFC-Tag für dieses Fahrzeug.";
            Device.Start();
            Login();
            // The number 1 matches what the server holds for vehicle 10.
            string screen = Run("nfc INV-VEH;WelroTro;LKW MU-WT 100;10;1");
            Assert.Contains("InventarCheckLayout", screen);
            Assert.DoesNotContain(KeinTag, screen);
            // The refused tags are a wrong number for vehicle 10, a trailer's tag and an unknown
            // vehicle. Each one opens the menu with no entries, so no Layout name shows.
            foreach (var tag in new[] { "LKW MU-WT 100;10;5", "Auflieger MU-WT 200;20;2", "Phantom 999;999" })
            {
                screen = Run("nfc INV-VEH;WelroTro;" + tag);
                Assert.StartsWith("TruckActionsActivity", screen);
                Assert.Contains(KeinTag, screen);
                Assert.DoesNotContain("Layout", screen);
            }
        }

        [Fact]
        public void VehicleTagWithoutARecentLoginShowsTheNegativeDialog()
        {
            Device.Start();
            Login();
            // LastLogin is stored as ticks in the app's local SQLite file. Setting it 25 hours
            // back makes the tag be refused with the too-long-ago text, and the app returns to the
            // login screen.
            using (var db = new SQLite.SQLiteConnection(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WelroTro.sqlite")))
                db.Execute("UPDATE clsUserSettings SET LastLogin = ?", DateTime.Now.AddHours(-25).Ticks);
            string screen = Run("nfc INV-VEH;WelroTro;LKW MU-WT 101;11");
            Assert.StartsWith("MainActivity", screen);
            Assert.Contains("dialog NegativeAction_Fragment", screen);
            Assert.Contains("zu lange her", screen);
        }

        [Fact]
        public void PalletCountIsSentAndConfirmed()
        {
            OpenTruck(0);
            // The number picker takes the count by typing. The OK button sends it, and the server
            // stores it both on vehicle 10 and as a PalettenEvent.
            string screen = Run("click PalettenLayout", "type numberPicker1 14", "click ImageBtnOKNumberPickerDialog");
            Assert.Contains("dialog PositiveAction_Fragment", screen);
            Assert.Equal("14", (string)Fahrzeug(10).Attribute("PalettenAnzahl"));
            Assert.Equal("14", (string)Fahrzeug(10).Element("PalettenEvent").Attribute("Anzahl"));
        }
    }
}
