/*
 * Checks the task list and a task's detail screen: which tasks a driver or a system user sees,
 * closing a task with a remark, opening a task document and signing it. Aufgaben logs the default
 * driver in and opens the tasks card. Attr reads one attribute of the element with a given Id from
 * the server data and yields null if that attribute is absent, so the tests can check what the app
 * sent back.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace WelroTro.Tests
{
    public class TasksTests : AppTest
    {
        private string Aufgaben() { Device.Start(); Login(); return Run("click AufgabenLayout"); }
        private string Attr(string kind, string id, string name) => Server.Daten.Descendants(kind).Single(e => (string)e.Attribute("Id") == id).Attribute(name)?.Value;

        [Fact]
        public void DriverSeesOpenTasksWithDeadlineAndStatus()
        {
            string screen = Aufgaben();
            Assert.StartsWith("TasksListActivity", screen);
            Assert.Contains("textViewTaskDatumFrist TextView \"16.12.2026\"", screen);
            Assert.Contains("textViewTaskTitle TextView \"Tour 4711 Lieferung Hamburg\"", screen);
            Assert.Contains("textViewTaskStatus TextView \"Offen\"", screen);
            // Another task in the server data must not appear in the driver's open list.
            Assert.DoesNotContain("Tour 4700", screen);
        }

        [Fact]
        public void SystemUserSeesTheTasksMeantForHim()
        {
            Device.Start();
            Login("dispo");
            string screen = Run("click AufgabenLayout");
            Assert.Contains("textViewTaskTitle TextView \"Fahrerbesprechung vorbereiten\"", screen);
            Assert.DoesNotContain("Tour 4711", screen);
        }

        [Fact]
        public void ClosedTaskWithRemarkMovesToClosedListAndCounterGoesDown()
        {
            Aufgaben();
            string screen = Run("click layoutTaskView 0");
            Assert.Contains("textViewTaskAnsichtBemerkung TextView \"Rampe 3\"", screen);
            // Opening the task is enough to send the read flag.
            Assert.Equal("true", Attr("Task", "100", "Gelesen"));
            // Closing needs the confirmation OK, and the remark is sent with it. Afterwards the
            // task shows only in the closed list, and the menu counter drops from 2 to 1.
            Run("type editTextTaskBemerkungFahrer Alles geliefert", "click btnTaskAbschliessen", "click btnActionMessageOK");
            Assert.Equal("Alles geliefert", Attr("Task", "100", "BemerkungFahrer"));
            screen = Run("click btnTasksAbgeschlossen");
            Assert.Contains("textViewTaskTitle TextView \"Tour 4711 Lieferung Hamburg\"", screen);
            Assert.DoesNotContain("TextView \"Offen\"", screen);
            Assert.Contains("buttonTaskCounter Button \"1\"", Run("back"));
        }

        [Fact]
        public void ReadingATaskDocumentHandsTheFileToAViewer()
        {
            Aufgaben();
            Run("click layoutTaskView 0", "click layoutTaskListDokumenteRead 0");
            var intent = Device.Fremde.Single();
            Assert.Equal("application/pdf", intent.Type);
            Assert.StartsWith("%PDF", Dokument(intent.Data));
            // Opening the document reports both the opened flag and the read flag as 1.
            Assert.Equal("1", Attr("Dokument", "500", "IsGeoeffnet"));
            Assert.Equal("1", Attr("Dokument", "500", "IsGelesen"));
        }

        [Fact]
        public void SigningSendsTheSignatureAndHidesTheButton()
        {
            Aufgaben();
            // Tapping the signature entry starts a capture while the entry stays. The photo
            // command supplies the signature image, after which the entry disappears and the
            // server records the signed flag together with task 100.
            Assert.Contains("layoutTaskListDokumenteSignature", Run("click layoutTaskView 0", "click layoutTaskListDokumenteSignature 0"));
            string bild = Path.GetTempFileName();
            File.WriteAllBytes(bild, new byte[] { 1, 2, 3 });
            Assert.DoesNotContain("layoutTaskListDokumenteSignature", Run("photo " + bild));
            Assert.Equal("1", Attr("Dokument", "500", "IsUnterschrieben"));
            Assert.Equal("100", Attr("Dokument", "500", "UnterschriftTaskId"));
        }
    }
}
