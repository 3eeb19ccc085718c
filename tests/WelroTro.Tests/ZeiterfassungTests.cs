/*
 * Checks the time-tracking screen: the latest state shown on opening, and the events sent when the
 * driver pauses, resumes or ends work. LetztesEreignis formats the last Zeit element in the server
 * data as status, latitude and longitude separated by spaces.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace WelroTro.Tests
{
    public class ZeiterfassungTests : AppTest
    {
        private string Oeffne()
        {
            Device.Start();
            Login();
            return Run("click ArbeitszeiterfassungLayout");
        }

        private string LetztesEreignis()
        {
            var z = Server.Daten.Descendants("Zeit").Last();
            return $"{z.Attribute("Status").Value} {z.Attribute("Latitude").Value} {z.Attribute("Longitude").Value}";
        }

        [Fact]
        public void OpeningShowsTheLatestState()
        {
            string screen = Oeffne();
            Assert.Contains("textViewZeiterfassungStatus TextView \"Bei der Arbeit seit 14.12.2026 10:00\"", screen);
            Assert.Contains("buttonPause", screen);
            Assert.DoesNotContain("buttonArbeitBeginnen", screen);
        }

        [Fact]
        public void StateChangeIsSentWithThePosition()
        {
            Oeffne();
            Assert.Contains("\"In Pause seit", Run("click buttonPause"));
            // No gps command has run yet, so both coordinates are empty and status 2 gives "2"
            // followed by two spaces.
            Assert.Equal("2  ", LetztesEreignis());
            // The gps command sets the position that every later event carries, here with status 1
            // and then status 3.
            Assert.Contains("\"Bei der Arbeit seit", Run("gps 53.55 9.99", "click buttonArbeitBeginnen"));
            Assert.Equal("1 53.55 9.99", LetztesEreignis());
            Assert.Contains("\"Arbeitsende am", Run("click buttonArbeitBeenden"));
            Assert.Equal("3 53.55 9.99", LetztesEreignis());
        }
    }
}
