/*
 * Drives the FrmSend_Whatsapp dialog as a user would and checks what reaches the gateway's outbox.
 * xUnit builds a fresh instance for each test. The constructor sets functions.Mobile_Number as the
 * host's sender, shows a new dialog and fills in a recipient and a unique message, and Dispose
 * disposes of the dialog. Each test clicks buttons, answers the modal windows that open, then
 * reads the outbox line whose message matches its own.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using App_WhatsApp;
using Xunit;

namespace Tests
{
    public class LibraryTests : IDisposable
    {
        private readonly FrmSend_Whatsapp dialog = new FrmSend_Whatsapp();

        public LibraryTests()
        {
            functions.Mobile_Number = "967711111111";
            dialog.Show();
            Ui.Find<TextBox>(dialog, "txtRecipient").Text = "+967722222222";
            // The GUID keeps the message unique, because Ui.Sent takes the last outbox line
            // carrying this text and the outbox file keeps lines from earlier runs.
            Ui.Find<TextBox>(dialog, "txtMessage").Text = "send " + Guid.NewGuid();
        }

        public void Dispose()
        {
            dialog.Dispose();
        }

        private string Send()
        {
            string shown = null;
            // Reads the text of the message box that the click opens and closes it, so
            // PerformClick can return; shown stays null if no box opens.
            Ui.Answering(box => { shown = Ui.MessageText(box); box.Close(); }, () => Ui.Find<Button>(dialog, "butSend_Message").PerformClick());
            return shown;
        }

        [Fact]
        public void Send_dialog_sends_the_text_message_from_the_host_sender()
        {
            Assert.Equal("تمت العملية ينجاح", Send());
            var sent = Ui.Sent(Ui.Find<TextBox>(dialog, "txtMessage").Text);
            Assert.Equal("text", (string)sent["doctype"]);
            // The phones field carries the sender set in the constructor, not anything typed into
            // the dialog.
            Assert.Equal("967711111111", (string)sent["phones"]);
            Assert.Equal("+967722222222", (string)sent["recipient"]);
        }

        [Theory]
        [InlineData("722222222")]
        [InlineData("+967722222222")]
        public void Send_dialog_sends_the_file_picked_with_its_upload_button(string recipient)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllText(path, "file body");
            // The test requires both a bare local number and one already prefixed with +967 to
            // arrive as +967722222222.
            Ui.Find<TextBox>(dialog, "txtRecipient").Text = recipient;
            Ui.Answering(picker => Ui.PickFile(picker, path), () => Ui.Find<Button>(dialog, "ButUpload_File").PerformClick());

            Assert.Equal("تمت العملية ينجاح", Send());
            var sent = Ui.Sent(Ui.Find<TextBox>(dialog, "txtMessage").Text);
            Assert.Equal("document", (string)sent["doctype"]);
            Assert.Equal("+967722222222", (string)sent["recipient"]);
            Assert.Equal(".pdf", (string)sent["file"]);
            // 9 is the byte length of "file body", the text written above.
            Assert.Equal(9, (int)sent["size"]);
        }

        [Fact]
        public void Send_dialog_shows_the_refusal_and_enables_its_button_again()
        {
            // An empty recipient fails the gateway's phone-number check, and the dialog must show
            // that refusal and enable its send button again.
            Ui.Find<TextBox>(dialog, "txtRecipient").Text = "";
            Assert.Contains("Error on the server : phones and recipient must be phone numbers", Send());
            Assert.True(Ui.Find<Button>(dialog, "butSend_Message").Enabled);
        }

        [Fact]
        public void ByteArrayToImage_reads_image_bytes_and_refuses_others()
        {
            var stream = new MemoryStream();
            new Bitmap(3, 2).Save(stream, ImageFormat.Png);
            Assert.Equal(new Size(3, 2), new byArraImage().byteArrayToImage(stream.ToArray()).Size);
            // Three arbitrary bytes are not an image, so the conversion must throw instead of
            // returning.
            Assert.Throws<ArgumentException>(() => new byArraImage().byteArrayToImage(new byte[] { 1, 2, 3 }));
        }
    }
}
