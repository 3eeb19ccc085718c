/*
 * Checks the messaging screens: the partner list with unread counters, conversation bubbles,
 * sending text and photos, opening attached documents, and the translated send path. OpenPartners
 * logs the default driver in and clicks the messaging card, so every test starts on the partner
 * list. Sent messages are verified in Server.Daten. LastMessage takes the last Nachricht under
 * Firma, which relies on new messages being appended at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace WelroTro.Tests
{
    public class MessagingTests : AppTest
    {
        private string OpenPartners()
        {
            Device.Start();
            Login();
            return Run("click MessagingLayout");
        }

        private XElement LastMessage() => Server.Daten.Root.Element("Firma").Elements("Nachricht").Last();

        [Fact]
        public void PartnersShowTheirUnreadCounts()
        {
            string screen = OpenPartners();
            // Name and counter sit on consecutive indented lines of the screen text, so this
            // single string ties the count 2 to that partner.
            Assert.Contains("textViewMessagingUser TextView \"DISPOSITION Zentrale\"\n            buttonMessagingUserCounter Button \"2\"", screen);
            Assert.Contains("textViewMessagingUser TextView \"BEISPIEL Erika\"", screen);
        }

        [Fact]
        public void OpeningAConversationShowsBubblesAndClearsTheUnreadCounts()
        {
            OpenPartners();
            string screen = Run("click layoutMessageUserRow 0");
            Assert.StartsWith("MessagingListActivity", screen);
            // Bubble text is a timestamp, a blank line and the body. Received messages sit in
            // layoutMessagingReceive, own ones in layoutMessagingSend.
            Assert.Contains("layoutMessagingReceive LinearLayout\n          BubbleTextView BubbleTextView \"2026-12-14T08:30:00\\n\\nRampe 3 ist frei.\"", screen);
            Assert.Contains("layoutMessagingSend LinearLayout\n          BubbleTextView BubbleTextView \"2026-12-14T07:12:00\\n\\nMache ich.\"", screen);
            Assert.Contains("imageViewDokumentIn", screen);

            // Opening the conversation marks its messages read. After one back the partner's
            // counter is gone, and after a second back the menu counter is gone too.
            Assert.DoesNotContain("buttonMessagingUserCounter", Run("back"));
            Assert.DoesNotContain("buttonNewMessagesCounter", Run("back"));
        }

        [Fact]
        public void SentTextShowsAsOwnBubbleAndReachesTheDriver()
        {
            OpenPartners();
            string screen = Run("click layoutMessageUserRow 1", "type editTextMessage Bin unterwegs", "click buttonSendMessage");
            // The send time is not fixed, so a regex stands for it. The doubled backslashes match
            // the literal backslash-n in the screen text.
            Assert.Matches("layoutMessagingSend LinearLayout\n          BubbleTextView BubbleTextView \"[0-9T:-]+\\\\n\\\\nBin unterwegs\"", screen);
            Assert.Contains("editTextMessage EditText \"\"", screen);
            var m = LastMessage();
            // The sender is 3, the driver logged in, and the receiver is driver 4, the partner in
            // row 1. AnUser_ID stays 0 because the message goes to a driver.
            Assert.Equal(("Bin unterwegs", "3", "4", "0"), ((string)m.Attribute("Body"), (string)m.Attribute("VonDriver_ID"), (string)m.Attribute("AnDriver_ID"), (string)m.Attribute("AnUser_ID")));
        }

        [Fact]
        public void SentPhotoShowsAsDocumentBubbleThatShowsTheImage()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 });
            OpenPartners();
            Run("click layoutMessageUserRow 0", "click buttonSendFoto");
            // The photo command answers the pending camera request with this file's bytes.
            string screen = Run("photo " + file);
            // #5 marks list position 5, which is the new outgoing bubble. The click below uses the
            // same index.
            Assert.Contains("#5\n          imageViewDokumentOut ImageView", screen);
            Assert.Equal("jpg", (string)LastMessage().Attribute("Type"));

            screen = Run("click imageViewDokumentOut 5");
            Assert.Contains("dialog BildAnzeigenBekannteSchaeden_Fragment", screen);
            // The dialog shows the same 7 bytes that were written to the file above.
            Assert.Contains("image_bekannteschaeden ImageView \"[picture 7 bytes]\"", screen);
        }

        [Fact]
        public void PdfBubbleOpensThePdfInTheViewer()
        {
            OpenPartners();
            string screen = Run("click layoutMessageUserRow 0", "click imageViewDokumentIn 4");
            // A PDF attachment goes to an outside viewer rather than to the in-app picture dialog.
            Assert.DoesNotContain("dialog BildAnzeigenBekannteSchaeden_Fragment", screen);
            var viewer = Device.Fremde.Single();
            Assert.Equal("application/pdf", viewer.Type);
            // Dokument reads the handed-over content back, so its PDF header can be checked.
            Assert.StartsWith("%PDF", Dokument(viewer.Data));
        }

        [Fact]
        public void WithTranslationTheTranslatedOperationsAreUsed()
        {
            // Adding the D_MS_TR right before login switches sending to SendMessageTranslated. The
            // reply shown then comes from that call, without a separate GetMessages refresh.
            Server.Daten.Root.Element("Firma").Element("DriverFunktionen").Add(new XElement("Recht", "D_MS_TR"));
            OpenPartners();
            string screen = Run("click layoutMessageUserRow 0", "type editTextMessage Hallo", "click buttonSendMessage");
            Assert.Contains("\\n\\nWill do.\"", screen);
            Assert.Contains("SendMessageTranslated", Server.Aufrufe);
            Assert.DoesNotContain("GetMessages", Server.Aufrufe);
        }
    }
}
