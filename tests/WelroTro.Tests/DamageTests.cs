/*
 * Covers damage reporting from the vehicle menu by a password-logged-in driver and by a system
 * user who picked a truck. It also covers a report for a vehicle removed from the server data.
 * Reports are checked on the dialogs shown, in the damage count and list, and in the Schaden
 * elements the server stored under the company. The server decides which dialog follows, and the
 * test steers that by editing its data.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace WelroTro.Tests
{
    public class DamageTests : AppTest
    {
        /// <summary>
        /// Writes a file of the given size with bytes 0, 1, 2 …, named by size so that two photos
        /// in one test don't overwrite each other.
        /// </summary>
        private string Foto(int bytes)
        {
            string path = Path.Combine(Path.GetTempPath(), $"schaden{bytes}.jpg");
            File.WriteAllBytes(path, Enumerable.Range(0, bytes).Select(i => (byte)i).ToArray());
            return path;
        }

        [Fact]
        public void DamageWithTwoPhotosOneRemovedIsReportedAndListed()
        {
            Device.Start();
            Login();
            Run("click MyVehicleLayout", "click SchadenMeldenLayout", "type editTextSchadenBeschreibung Spiegel gebrochen",
                "click btnFotoAufnehmen", "photo " + Foto(100), "click btnFotoAufnehmen", "photo " + Foto(200));
            // Selecting photo 1 and removing it leaves the 200-byte photo, which moves up into
            // slot 1, so no second slot remains.
            string screen = Run("click imageFoto1", "click ImageBtnRemoveFotoSchadenMelden");
            Assert.Contains("imageFoto1 ImageView \"[picture 200 bytes]\"", screen);
            Assert.DoesNotContain("imageFoto2", screen);
            Assert.Contains("dialog SchadenMeldungOK_Fragment", Run("click btnSchadenSenden"));

            var schaden = Server.Daten.Root.Element("Firma").Elements("Schaden").Last();
            // Vehicle 10 and driver 3 come from the logged-in driver's own vehicle; the newest
            // Schaden is taken because the data already holds others.
            Assert.Equal(("10", "3", "Spiegel gebrochen"), ((string)schaden.Attribute("VehicleId"), (string)schaden.Attribute("DriverId"), (string)schaden.Attribute("Beschreibung")));
            // Closing the OK dialog refreshes the vehicle's damage count to 2.
            Assert.Contains("textViewSchaedenAnzahl TextView \"2\"", Run("click btnSchadenOKCancel"));

            screen = Run("click SchaedenListeLayout");
            Assert.Contains("txt_BeschreibungSChaden TextView \"Spiegel gebrochen\"", screen);
            // The list row's image opens the stored picture, still 200 bytes after the round trip.
            Assert.Contains("image_bekannteschaeden ImageView \"[picture 200 bytes]\"", Run("click imageBild1 1"));
        }

        [Fact]
        public void SystemUserReportsWithTheSystemUserOperation()
        {
            Device.Start();
            Login("dispo");
            // The system user has no vehicle of their own, so a truck is picked from the asset
            // list first.
            Run("click SelectAssetLayout", "click optionTruck", "click layoutVehicleRow 1", "click SchadenMeldenLayout", "type editTextSchadenBeschreibung Reifen platt");
            Assert.Contains("dialog SchadenMeldungOK_Fragment", Run("click btnSchadenSenden"));
            Assert.Contains("SchadenMeldenMitSystembenuter", Server.Aufrufe);
            Assert.Equal("1", (string)Server.Daten.Root.Element("Firma").Elements("Schaden").Last().Attribute("SystembenutzerId"));

            // A new device on the same server and database stands in for a restart of the app, so
            // the next login is by FS tag.
            Device = new Android.Device.Device(typeof(MainActivity).Assembly);
            Device.Start();
            Run("nfc FS;WelroTro;Muster,Max;3", "click btnCheckOK", "click MyVehicleLayout", "click SchadenMeldenLayout", "type editTextSchadenBeschreibung Spiegel", "click btnSchadenSenden");
            var schaden = Server.Daten.Root.Element("Firma").Elements("Schaden").Last();
            // After the tag login of driver 3, SystembenutzerId is 0, so the earlier system user
            // does not leak into this report.
            Assert.Equal(("3", "0"), ((string)schaden.Attribute("DriverId"), (string)schaden.Attribute("SystembenutzerId")));
        }

        [Fact]
        public void ReportForAVehicleTheServerDoesNotKnowShowsTheNokDialog()
        {
            Device.Start();
            Login();
            // The INV-VEH tag selects vehicle 11 directly.
            Run("nfc INV-VEH;WelroTro;LKW MU-WT 101;11", "click SchadenMeldenLayout", "type editTextSchadenBeschreibung Delle");
            // Removed after the vehicle was selected but before sending, so only the send finds it
            // unknown.
            lock (Server.Daten) Server.Daten.Descendants("Fahrzeug").Single(f => (string)f.Attribute("Id") == "11").Remove();
            Assert.Contains("dialog SchadenMeldungNOK_Fragment", Run("click btnSchadenSenden"));
        }
    }
}
