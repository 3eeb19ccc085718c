/*
 * Drives the app's login screen through a simulated device and checks what each login path leaves
 * on screen and in the server data. Each test starts the device, which returns the first screen as
 * text. Login or Run then issues commands, and the assertions search that text for a control's
 * name, type and quoted value. Assigning a new Device simulates a fresh app start while the saved
 * settings remain, which is how remembered login data is checked.
 */
using System.Linq;
using Android.Device;
using Xunit;

namespace WelroTro.Tests
{
    public class LoginTests : AppTest
    {
        [Fact]
        public void StartShowsLoginScreenWithVersion()
        {
            // The screen text begins with the activity name, so StartsWith is how the tests pin
            // the current screen.
            string screen = Device.Start();
            Assert.StartsWith("MainActivity", screen);
            Assert.Contains("txtVersion TextView \"WelroTro Mobile Version: 1.0\"", screen);
            Assert.Contains("btnAnmelden Button", screen);
        }

        [Fact]
        public void DriverLogsInToTheMenuAndIsRememberedOnNextStart()
        {
            Device.Start();
            // Login with no argument logs in the default driver, whose menu shows two tasks and
            // two unread messages.
            string screen = Login();
            Assert.StartsWith("DriverActionsActivity", screen);
            Assert.Contains("headerTextView TextView \"MUSTER Max\"", screen);
            Assert.Contains("UrlaubLayout", screen);
            Assert.Contains("textViewMyVehicleBezeichnung TextView \"LKW MU-WT 100\"", screen);
            Assert.Contains("buttonTaskCounter Button \"2\"", screen);
            Assert.Contains("buttonNewMessagesCounter Button \"2\"", screen);

            // A new Device reads the settings saved by the login above, so company and user come
            // back prefilled.
            Device = new Device(typeof(MainActivity).Assembly);
            screen = Device.Start();
            Assert.Contains("txtCompany EditText \"WelroTro\"", screen);
            Assert.Contains("txtUser EditText \"max\"", screen);
        }

        [Fact]
        public void SystemUserGetsTheSystemUserPath()
        {
            Device.Start();
            string screen = Login("dispo");
            Assert.StartsWith("DriverActionsActivity", screen);
            Assert.Contains("headerTextView TextView \"Disposition\"", screen);
            // The system user gets no time-tracking and no own-vehicle card, unlike a driver.
            Assert.DoesNotContain("ArbeitszeiterfassungLayout", screen);
            Assert.DoesNotContain("MyVehicleLayout", screen);
        }

        [Fact]
        public void SecondUserInOneRunGetsItsOwnIds()
        {
            Device.Start();
            Login();
            // Back returns to the login screen in the same process. The second login must not
            // reuse the first user's ids, which shows as the system user's own unread count of 1
            // and a partner list that holds the driver but not the system user itself.
            Run("back");
            string screen = Login("dispo");
            Assert.Contains("buttonNewMessagesCounter Button \"1\"", screen);
            screen = Run("click MessagingLayout");
            Assert.Contains("MUSTER Max", screen);
            Assert.DoesNotContain("DISPOSITION", screen);
        }

        [Fact]
        public void EmptyUserShowsWrongDataDialogWithoutServerCall()
        {
            Device.Start();
            string screen = Run("type txtCompany WelroTro", "click btnAnmelden");
            Assert.Contains("dialog FalscheAngaben_Fragment", screen);
            // Server.Aufrufe records the names of the operations called on the server, so the
            // missing DriverLogIn shows the empty user was rejected before any call.
            Assert.DoesNotContain("DriverLogIn", Server.Aufrufe);
        }

        [Fact]
        public void WrongPasswordShowsWrongDataDialog()
        {
            Device.Start();
            string screen = Run("type txtCompany WelroTro", "type txtUser max", "type txtPassword falsch", "click btnAnmelden");
            Assert.StartsWith("MainActivity", screen);
            Assert.Contains("dialog FalscheAngaben_Fragment", screen);
        }

        [Fact]
        public void PrivacyLinkOpensBrowser()
        {
            Device.Start();
            Run("click txtGPDR");
            // Device.Fremde collects intents handed to other apps, and Single also fails if more
            // than one was sent.
            Assert.Equal("https://gdpr.welrotro.example/", Device.Fremde.Single().Data.ToString());
        }

        [Fact]
        public void ExitEndsTheApp()
        {
            Device.Start();
            Assert.Contains("the app has ended", Run("click btnBeenden"));
            Assert.True(Device.Beendet);
        }

        [Fact]
        public void AssetCardOpensAssetOptionsAsTheRightsSay()
        {
            Device.Start();
            Login();
            string screen = Run("click SelectAssetLayout");
            Assert.StartsWith("AssetOptionsActivity", screen);
            Assert.Contains("optionTruck", screen);

            // The device is left with two back steps and then replaced, so the system user logs in
            // on a fresh start. Its rights allow trucks only.
            Device.Befehl("back");
            Device.Befehl("back");
            Device = new Device(typeof(MainActivity).Assembly);
            Device.Start();
            Login("dispo");
            screen = Run("click SelectAssetLayout");
            Assert.Contains("optionTruck", screen);
            Assert.DoesNotContain("optionTrailer", screen);
            Assert.DoesNotContain("optionContainer", screen);
        }
    }
}
