/*
 * Drives the app's vacation and sick-leave screens through the shared device and checks both the
 * rendered list rows and the absence records the server replacement ends up holding. Each test
 * opens a card after a password login. It then types, clicks or supplies a photo, and reads the
 * screen text that the last command returns. Row positions come from the "#n" markers in that
 * text, and stored records are looked up by Id in the server's XML data. A newly created absence
 * is expected under Id 6, and Id 5 is an existing sick report.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace WelroTro.Tests
{
    public class AbwesenheitTests : AppTest
    {
        /// <summary>
        /// Returns the one absence element whose Id matches, or null when none does;
        /// SingleOrDefault throws if the data ever holds two with the same Id.
        /// </summary>
        private XElement Abwesenheit(string id) => Server.Daten.Descendants("Abwesenheit").SingleOrDefault(a => (string)a.Attribute("Id") == id);

        /// <summary>
        /// Cuts row n out of a screen dump: from the "#n" line up to the "#n+1" line, or to the end
        /// for the last row. For "#0\nA\n#1\nB\n" and n = 0 it returns "#0\nA\n".
        /// </summary>
        private static string Zeile(string screen, int n)
        {
            int a = screen.IndexOf("#" + n + "\n"), b = screen.IndexOf("#" + (n + 1) + "\n", a);
            return b < 0 ? screen.Substring(a) : screen.Substring(a, b - a);
        }

        private string Oeffne(string karte)
        {
            Device.Start();
            Login();
            return Run("click " + karte);
        }

        /// <summary>
        /// Fills both dates and the reason, then submits; the returned screen is the list as shown
        /// after the send.
        /// </summary>
        private string Beantrage() => Run("type editTextUrlaubVon 03.05.2027", "type editTextUrlaubBis 07.05.2027", "type editTextUrlaubGrund Hochzeit", "click buttonUrlaubBeantragen");

        [Fact]
        public void VacationRequestShowsAsWaitingWithItsDates()
        {
            Oeffne("UrlaubLayout");
            // The new request is rendered as row 0, ahead of the existing entries.
            string row = Zeile(Beantrage(), 0);
            Assert.Contains("\"Wartet auf Übertragung\"", row);
            Assert.Contains("textViewUrlaubDatumVon TextView \"03.05.2027\"", row);
            Assert.Contains("textViewUrlaubDatumBis TextView \"07.05.2027\"", row);
            var a = Abwesenheit("6");
            // Art 1 and Status 0 are what the server holds for a freshly requested vacation.
            Assert.Equal(("1", "0", "Hochzeit"), ((string)a.Attribute("Art"), (string)a.Attribute("Status"), (string)a.Attribute("Grund")));
        }

        [Fact]
        public void CancelledVacationIsGone()
        {
            Oeffne("UrlaubLayout");
            Beantrage();
            // Cancelling uses row 0's edit button, which the new, not yet approved request
            // carries.
            string screen = Run("click buttonUrlaubBearbeiten 0");
            Assert.DoesNotContain("03.05.2027", screen);
            Assert.DoesNotContain("buttonUrlaubBearbeiten", screen);
            // Before the request the approved entry is row 2; the request pushes it to row 3, and
            // after the cancel it must be back at row 2.
            Assert.Contains("imageViewUrlaubApproval", Zeile(screen, 2));
            Assert.Null(Abwesenheit("6"));
        }

        [Fact]
        public void ApprovedVacationShowsItsApprovalDocument()
        {
            Assert.Contains("imageViewUrlaubApproval", Zeile(Oeffne("UrlaubLayout"), 2));
            Run("click imageViewUrlaubApproval 2");
            // Device.Fremde collects intents handed to other apps; Single asserts that the click
            // produced exactly one.
            var intent = Device.Fremde.Single();
            Assert.Equal("application/pdf", intent.Type);
            Assert.EndsWith("Urlaub_1.pdf", intent.Data.Path);
            Assert.StartsWith("%PDF", Dokument(intent.Data));
        }

        [Fact]
        public void WrongDateIsNotSent()
        {
            Oeffne("UrlaubLayout");
            // "3.5.27" is not in the dd.MM.yyyy form the other tests use, so validation must stop
            // the send.
            string screen = Run("type editTextUrlaubVon 3.5.27", "type editTextUrlaubBis 07.05.2027", "click buttonUrlaubBeantragen");
            Assert.Contains("dialog NegativeAction_Fragment", screen);
            // Server.Aufrufe records the operations the server received, so this proves no request
            // reached it.
            Assert.DoesNotContain("AbwesenheitBeantragen", Server.Aufrufe);
        }

        [Fact]
        public void SickReportWithPhoto()
        {
            string foto = Path.GetTempFileName();
            File.WriteAllBytes(foto, new byte[] { 1, 2, 3 });
            Oeffne("KrankmeldungLayout");
            // The "photo" command answers the camera request with the temp file, and the preview
            // shows its size.
            Assert.Contains("[picture 3 bytes]", Run("click buttonKrankheitFoto", "photo " + foto));
            string screen = Run("type editTextKrankheitVon 01.02.2027", "type editTextKrankheitBis 03.02.2027", "click buttonKrankheitMelden"), row = Zeile(screen, 0);
            Assert.Contains("textViewKrankheitDatumVon TextView \"01.02.2027\"", row);
            // A report sent with its photo offers no edit button. The older report in row 1 still
            // does.
            Assert.DoesNotContain("buttonKrankheitBearbeiten", row);
            Assert.Contains("buttonKrankheitBearbeiten", Zeile(screen, 1));
            var a = Abwesenheit("6");
            // Art 2 marks the sick report, and "AQID" is the base64 form of the bytes 1, 2, 3
            // written above.
            Assert.Equal(("2", "1", "AQID"), ((string)a.Attribute("Art"), (string)a.Attribute("FotoGesendet"), (string)a.Element("Bild")));
        }

        [Fact]
        public void PhotoAddedLaterRemovesTheEditButton()
        {
            string foto = Path.GetTempFileName();
            File.WriteAllBytes(foto, new byte[] { 1, 2, 3 });
            // The existing report Id 5 sits in row 0 and still lacks a photo, so it shows an edit
            // button.
            Assert.Contains("buttonKrankheitBearbeiten", Zeile(Oeffne("KrankmeldungLayout"), 0));
            string screen = Run("click buttonKrankheitBearbeiten 0", "photo " + foto);
            // Checked over the whole screen: once the photo is sent, no report is left with an
            // edit button.
            Assert.DoesNotContain("buttonKrankheitBearbeiten", screen);
            Assert.Equal("1", (string)Abwesenheit("5").Attribute("FotoGesendet"));
        }
    }
}
