/*
 * Checks logins started by scanning NFC tags, or by driver data read from a content provider,
 * instead of typed credentials. Scan starts the device and feeds one semicolon-separated tag: kind
 * (DRV, SYS or FS), company, name, id and an optional number. The app compares that number with
 * the one the server data holds for the person. A mismatch leads to the KeinTag text on a menu
 * without cards. The content-provider tests fill Device.ContentProvider before Start, because the
 * check runs when the login screen opens.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace WelroTro.Tests
{
    public class NfcLoginTests : AppTest
    {
        const string KeinTag = "Kein NFC-Tag passend zu Ihrer Fahrer-ID.";

        string Scan(string tag) { Device.Start(); return Run("nfc " + tag); }

        [Fact]
        public void DrvTagWithTheServersNumberShowsTheDriversCards()
        {
            // The trailing 1 matches the number the server holds for driver 3, so the full menu
            // appears.
            string screen = Scan("DRV;WelroTro;Muster,Max;3;1");
            Assert.StartsWith("DriverActionsActivity", screen);
            Assert.Contains("headerTextView TextView \"MUSTER Max\"", screen);
            Assert.Contains("UrlaubLayout", screen);
        }

        [Fact]
        public void DrvTagWithoutNumberShowsCardsOnlyWhenTheServerHoldsNone()
        {
            // Driver 3 holds a number on the server, so a tag without one opens the menu but shows
            // no cards.
            string screen = Scan("DRV;WelroTro;Muster,Max;3");
            Assert.StartsWith("DriverActionsActivity", screen);
            Assert.Contains(KeinTag, screen);
            Assert.DoesNotContain("UrlaubLayout", screen);

            // Setting NfcSeqNr to "0" makes the same tag pass on the next scan. The lock keeps
            // this edit from overlapping other code that locks the shared document.
            lock (Server.Daten) Server.Daten.Descendants("Fahrer").First(f => (string)f.Attribute("Id") == "3").SetAttributeValue("NfcSeqNr", "0");
            screen = Run("nfc DRV;WelroTro;Muster,Max;3");
            Assert.DoesNotContain(KeinTag, screen);
            Assert.Contains("UrlaubLayout", screen);
        }

        [Fact]
        public void LockedDrvTagShowsNoCards()
        {
            // Driver 4's tag with number 2 is refused, so the menu has no cards.
            string screen = Scan("DRV;WelroTro;Beispiel,Erika;4;2");
            Assert.Contains(KeinTag, screen);
            Assert.DoesNotContain("UrlaubLayout", screen);
        }

        [Fact]
        public void SysTagOpensTheSystemUsersMenu()
        {
            string screen = Scan("SYS;WelroTro;Disposition;1;1");
            Assert.StartsWith("DriverActionsActivity", screen);
            Assert.Contains("headerTextView TextView \"Disposition\"", screen);
            Assert.Contains("UrlaubLayout", screen);
            Assert.DoesNotContain("ArbeitszeiterfassungLayout", screen);
        }

        [Fact]
        public void FsTagIsCheckedAndItsOkOpensTheMenu()
        {
            // An FS tag triggers a check that the server records as an FsCheck with status OK for
            // driver 3. The menu opens only after the OK button in the dialog.
            string screen = Scan("FS;WelroTro;Muster,Max;3");
            Assert.Contains("dialog FS_Check_OK_Fragment", screen);
            Assert.Contains(Server.Daten.Descendants("FsCheck"), c => (string)c.Attribute("DriverId") == "3" && (string)c.Attribute("Status") == "OK");
            screen = Run("click btnCheckOK");
            Assert.StartsWith("DriverActionsActivity", screen);
            Assert.Contains("UrlaubLayout", screen);
        }

        [Fact]
        public void FsTagWithAnOldNumberIsUnknown()
        {
            // With number 9 the tag is not recognised, and the app stays on the login screen with
            // an info alert.
            string screen = Scan("FS;WelroTro;Muster,Max;3;9");
            Assert.StartsWith("MainActivity", screen);
            Assert.Contains("alert \"WelroTro Mobile Info!\" \"Unbekannter Führerschein-Tag.", screen);
        }

        [Fact]
        public void TagOfALoggedOffDriverDoesNotLogIn()
        {
            string screen = Scan("DRV;WelroTro;Abwesend,Paul;5;1");
            Assert.StartsWith("MainActivity", screen);
            Assert.Contains("alert \"WelroTro Mobile Info!\"", screen);
            // The logoff check is called, and its answer keeps the app on the login screen.
            Assert.Contains("CheckFahrerSystenbenuterAbgemeldet2", Server.Aufrufe);
        }

        /// <summary>
        /// Fills the two tables the login screen queries: a phone-number row and one driver log
        /// event. Each test chooses the event's card id, driver id and event kind, and the defaults
        /// describe a logged-in driver.
        /// </summary>
        void Astrata(string karte, string fahrer = "1003", string ereignis = "LOGGED_IN")
        {
            const string uri = "content://eu.astrata.add.providers.DriverLincProvider/";
            Device.ContentProvider[uri + "msisdn"] = new List<Dictionary<string, string>> { new Dictionary<string, string> { ["value"] = "491701234567", ["live"] = "1" } };
            Device.ContentProvider[uri + "driverlogevents"] = new List<Dictionary<string, string>> { new Dictionary<string, string>
                { ["DriverId"] = fahrer, ["Event"] = ereignis, ["CompanyId"] = "77", ["DriverCardId"] = karte, ["DriverName"] = "Max Muster", ["Timestamp"] = "1700000000000" } };
        }

        [Fact]
        public void AstrataButtonIsHiddenAfterTheDriverLoggedOut()
        {
            Astrata("DF0000000003", ereignis: "LOGGED_OUT");
            // A LOGGED_OUT event means the login button is not offered at all.
            Assert.DoesNotContain("btnAnmeldenAstrata", Device.Start());
        }

        [Fact]
        public void AstrataCheckWithoutAnAnswerClosesTheProgress()
        {
            Astrata("DF0000000003");
            // Disposing the server leaves the check unanswered, and the progress dialog must still
            // close.
            Server.Dispose();
            Assert.DoesNotContain("ProgressDialogueFragment", Device.Start());
        }

        [Fact]
        public void AstrataButtonLogsTheDriverIn()
        {
            Astrata("DF0000000003");
            Assert.Contains("btnAnmeldenAstrata", Device.Start());
            string screen = Run("click btnAnmeldenAstrata");
            Assert.StartsWith("DriverActionsActivity", screen);
            Assert.Contains("headerTextView TextView \"MUSTER Max\"", screen);
            Assert.Contains("UrlaubLayout", screen);
        }

        [Fact]
        public void AstrataOfALoggedOffDriverShowsTheAlertAndNoMenu()
        {
            Astrata("DF0000000005", "1005");
            Device.Start();
            string screen = Run("click btnAnmeldenAstrata");
            Assert.StartsWith("AstrataLogInActivity", screen);
            Assert.Contains("alert \"WelroTro Mobile Info!\" \"Der Benutzer ist bereits auf einem anderen Gerät angemeldet.\"", screen);
            // After the driver check only token registration and the logoff check follow, in this
            // order, and no further server call is made.
            Assert.Equal(new[] { "RegisterDeviceToken", "CheckFahrerSystenbenuterAbgemeldet2" }, Server.Aufrufe.Skip(Server.Aufrufe.IndexOf("CheckDriverForAstrataLogIn") + 1));
        }

        [Fact]
        public void AstrataWithAnUnknownCardShowsWrongData()
        {
            // This card id matches no driver in the server data.
            Astrata("DF0000000009");
            Device.Start();
            string screen = Run("click btnAnmeldenAstrata");
            Assert.StartsWith("AstrataLogInActivity", screen);
            Assert.Contains("dialog FalscheAngaben_Fragment", screen);
        }
    }
}
