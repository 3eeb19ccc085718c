/*
 * Checks the links and locations cards: which links are listed and how one opens in the browser,
 * the links card for a system user, and location distances before and after a GPS fix. It also
 * checks the geo Uri a location opens on the map. Opened links and maps are read from the intents
 * the device records in Device.Fremde.
 */
using System.Linq;
using Xunit;

namespace WelroTro.Tests
{
    public class LinksLocationsTests : AppTest
    {
        [Fact]
        public void DriverLinksAreListedAndOneOpensInTheBrowser()
        {
            Device.Start();
            Login();
            string screen = Run("click LinksLayout");
            Assert.Contains("txt_Linkbezeichnung TextView \"Fahrerportal\"", screen);
            Assert.Contains("txt_Linkbezeichnung TextView \"Tankkarten-Service\"", screen);
            // A link meant only for another group must not be listed.
            Assert.DoesNotContain("Nur Gruppe 2", screen);

            Run("click RelativeLayout_LinkRow 1");
            // The browser intent carries the link's URL unchanged.
            Assert.Equal("https://tanken.example/", Device.Fremde.Last().Data.ToString());
        }

        [Fact]
        public void SystemUserWithLinksRightGetsTheLinksCard()
        {
            Device.Start();
            // The whole login is typed here, because Login's default user is the driver.
            Assert.Contains("txt_Linkbezeichnung TextView \"Fahrerportal\"", Run("type txtCompany WelroTro", "type txtUser dispo", "type txtPassword geheim", "click btnAnmelden", "click LinksLayout"));
        }

        [Fact]
        public void LocationsShowDistancesOnlyAfterTheDeviceLocationIsKnown()
        {
            Device.Start();
            Login();
            Assert.Contains("txt_LocationGroupBezeichnung TextView \"Kunden\"", Run("click LocationsLayout"));
            string screen = Run("click RelativeLayout_LocationGroupRow 0");
            Assert.Contains("txt_LocationBezeichnung TextView \"Depot Süd\"", screen);
            // Without a known device location the distance stays empty.
            Assert.Contains("txt_LocationEntfernung TextView \"\"", screen);

            screen = Run("back", "gps 53.55 10.0", "click RelativeLayout_LocationGroupRow 0");
            // The numbers are concatenated into the expected text, so they format with the current
            // culture's decimal separator, matching what the app prints.
            Assert.Contains("txt_LocationEntfernung TextView \"" + 2.4 + " km\"", screen);
            Assert.Contains("txt_LocationEntfernung TextView \"" + 604.7 + " km\"", screen);
        }

        [Fact]
        public void LocationOpensOnTheMap()
        {
            Device.Start();
            Login();
            Run("click LocationsLayout", "click RelativeLayout_LocationGroupRow 1", "click RelativeLayout_LocationRow 0");
            // The geo Uri carries latitude and longitude with four decimals each.
            Assert.Equal("geo:53.0760,8.8070", Device.Fremde.Last().Data.ToString());
        }
    }
}
