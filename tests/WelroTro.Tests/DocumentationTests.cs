/*
 * Checks the documentation list a logged-in driver gets, that location-bound documents appear only
 * near their depot, and that opening one hands a PDF to a viewer and records the reader on the
 * server.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace WelroTro.Tests
{
    public class DocumentationTests : AppTest
    {
        /// <summary>
        /// Starts, logs in, runs any preparatory commands such as a GPS fix, then opens the list;
        /// with none, Run returns an empty string and changes nothing.
        /// </summary>
        private string Dokumente(params string[] vorher) { Device.Start(); Login(); Run(vorher); return Run("click DokumentationLayout"); }

        [Fact]
        public void DriverSeesTheDocumentsMeantForHim()
        {
            string screen = Dokumente();
            Assert.StartsWith("DocumantationListActivity", screen);
            Assert.Contains("\"Fahreranweisung 2027\"", screen);
            Assert.Contains("\"Dienstplan Max Muster\"", screen);
            // Hofordnung is bound to a location and no position is known yet; Zulassung is meant
            // for someone else.
            Assert.DoesNotContain("Hofordnung", screen);
            Assert.DoesNotContain("Zulassung", screen);
        }

        [Fact]
        public void NearADepotItsLocationDocumentAppearsWithTheIcon()
        {
            string screen = Dokumente("gps 53.5431 9.9661");
            // The expected text includes the newline and indentation of the dump, so the location
            // icon must come right before the title in the same row.
            Assert.Contains("ImageView \"[iconview_standort]\"\n            textViewDokumenteReadTitle TextView \"Hofordnung Depot Nord\"", screen);
            // Going back, moving far away and reopening must drop the location document again.
            Assert.DoesNotContain("Hofordnung", Run("back", "gps 48.2 11.58", "click DokumentationLayout"));
        }

        [Fact]
        public void OpeningADocumentShowsItAndRecordsTheReader()
        {
            Dokumente();
            Run("click layoutDokumenteReadClick 1");
            var intent = Device.Fremde.Single();
            Assert.EndsWith("Dienstplan_Muster.pdf", intent.Data.Path);
            Assert.StartsWith("%PDF", Dokument(intent.Data));
            // Opening document 601 adds a Geoeffnet entry naming the reader's driver Id.
            var gelesen = Server.Daten.Descendants("Dokument").Single(d => (string)d.Attribute("Id") == "601").Element("Geoeffnet");
            Assert.Equal("3", (string)gelesen.Attribute("DriverId"));
        }
    }
}
