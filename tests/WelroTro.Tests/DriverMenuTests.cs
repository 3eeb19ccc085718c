/*
 * Tests the driver menu that follows login: badge counters, session expiry, what Back does after
 * tag or password login, and which cards the granted rights produce. Rechte rewrites a rights list
 * in the server data before the device starts, so the login already sees the new rights. Several
 * tests create a second device on the same server and database to act as a restart of the app.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace WelroTro.Tests
{
    public class DriverMenuTests : AppTest
    {
        /// <summary>
        /// Replaces every child of the single named element with one Recht per code; with no codes
        /// it leaves the list empty. Single throws unless exactly one such element exists.
        /// </summary>
        void Rechte(string element, params string[] codes)
        {
            lock (Server.Daten) Server.Daten.Descendants(element).Single().ReplaceNodes(codes.Select(c => new XElement("Recht", c)));
        }

        [Fact]
        public void CountersFollowTheServerOnEveryStart()
        {
            Device.Start();
            string screen = Login();
            Assert.Contains("buttonTaskCounter Button \"2\"", screen);
            Assert.Contains("buttonNewTaskCounter Button \"1\"", screen);
            Assert.Contains("buttonNewMessagesCounter Button \"2\"", screen);

            // All messages are marked read on the server only; the menu has to fetch this again to
            // drop the badge.
            lock (Server.Daten) foreach (var m in Server.Daten.Descendants("Nachricht")) m.SetAttributeValue("Status", "1");
            Run("click LinksLayout");
            // Coming back to the menu reloads the counters, and a count of zero hides the badge
            // entirely.
            screen = Run("back");
            Assert.StartsWith("DriverActionsActivity", screen);
            Assert.DoesNotContain("buttonNewMessagesCounter", screen);
        }

        [Fact]
        public void TimeOutAsksForANewLoginAndLeavesTheMenu()
        {
            // Only vacation and the timed-logout right are granted.
            Rechte("DriverFunktionen", "D_UR", "D_Abmelden_60");
            Device.Start();
            Login();
            Assert.StartsWith("UrlaubsManagementActivity", Run("click UrlaubLayout"));

            using (var db = new SQLite.SQLiteConnection(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WelroTro.sqlite")))
                db.Execute("UPDATE clsUserSettings SET LastLogin = ?", DateTime.Now.AddMinutes(-61));
            string screen = Run("back");
            Assert.StartsWith("DriverActionsActivity", screen);
            Assert.Contains("Sie müssen sich erneut anmelden.", screen);
            Assert.StartsWith("MainActivity", Run("click btnActionOK"));
        }

        [Fact]
        public void BackIsBlockedAfterATagLoginOnly()
        {
            Device.Start();
            Run("nfc DRV;WelroTro;Muster,Max;3;1");
            // After a DRV tag login, Back keeps the menu instead of returning to the login screen.
            Assert.StartsWith("DriverActionsActivity", Run("back"));

            Device = new Android.Device.Device(typeof(MainActivity).Assembly);
            Device.Start();
            Login();
            Assert.StartsWith("MainActivity", Run("back"));
        }

        [Fact]
        public void NoGrantedCardShowsNoFunctionsAndItsOkLeaves()
        {
            // Called with no codes, so the driver functions list is empty.
            Rechte("DriverFunktionen");
            Device.Start();
            string screen = Login("erika");
            Assert.Contains("Keine Funktionen zur Auswahl.", screen);
            // The OK in the message goes back to the login screen.
            Assert.StartsWith("MainActivity", Run("click btnActionOK"));
        }

        [Fact]
        public void OnlyLocationsIsAFunctionAfterPasswordAndFsTag()
        {
            Rechte("DriverFunktionen", "D_KP");
            Device.Start();
            string screen = Login("erika");
            Assert.Contains("LocationsLayout", screen);
            Assert.DoesNotContain("Keine Funktionen zur Auswahl.", screen);

            // The same single right must also yield the card when the driver logs in by FS tag,
            // confirmed with btnCheckOK.
            Run("back", "nfc FS;WelroTro;Beispiel,Erika;4");
            Assert.Contains("LocationsLayout", Run("click btnCheckOK"));
        }

        [Fact]
        public void SystemUserAfterADriverSeesLinksButNotTheDriversLocations()
        {
            Device.Start();
            Login();
            Run("back");
            // A system user logging in on the same device after a driver must get their own cards,
            // and none of the driver's.
            string screen = Login("dispo");
            Assert.Contains("LinksLayout", screen);
            Assert.DoesNotContain("LocationsLayout", screen);
        }
    }
}
