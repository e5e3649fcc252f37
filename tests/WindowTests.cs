/*
 * Drives the _4WhatsApp window through its buttons and checks the QR dialog, the message boxes and
 * the gateway's outbox lines. Each test gets a new window. Showing it in the constructor runs its
 * Load, and only after that are the user name, password, sender and recipient typed in. Modal
 * windows are answered through Ui.Answering, and each sent message is found in the outbox by its
 * unique text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App_WhatsApp;
using Test_Whats_Up;
using Xunit;

namespace Tests
{
    public class WindowTests : IDisposable
    {
        private readonly _4WhatsApp window = new _4WhatsApp();

        public WindowTests()
        {
            window.Show();
            Ui.Find<TextBox>(window, "txtUser_Name").Text = "user";
            Ui.Find<TextBox>(window, "txtPassword").Text = "secret";
            Ui.Find<TextBox>(window, "txtMobile_Number").Text = "501234567";
            Ui.Find<TextBox>(window, "txtRecipient").Text = "501234568";
        }

        public void Dispose()
        {
            window.Dispose();
        }

        [Fact]
        public void Opens_with_its_resources_and_Load_takes_the_default_country_code_as_sender()
        {
            // Load ran before the sender box was filled, so the shared sender holds the default
            // country code 966, not 501234567.
            Assert.Equal("966", functions.Mobile_Number);
            Assert.NotNull(Ui.Find<Panel>(window, "panel1").BackgroundImage);
        }

        [Fact]
        public void QR_button_opens_the_dialog_with_the_gateway_pairing_QR_its_QR_button_fetches_another()
        {
            Image first = null, second = null;
            Ui.Answering(dialog =>
            {
                var picture = Ui.Find<PictureBox>(dialog, "PicQR");
                first = picture.Image;
                // Clicking ButQR inside the answer fetches a new pairing code, so the PictureBox
                // must then hold a different Image object.
                Ui.Find<Button>(dialog, "ButQR").PerformClick();
                second = picture.Image;
                Ui.Find<Button>(dialog, "butClose").PerformClick();
            }, () => Ui.Find<Button>(window, "butQR").PerformClick());

            // The chart endpoint scales by a whole number of pixels per module, so the test checks
            // only a width range.
            Assert.InRange(first.Width, 200, 280);
            Assert.NotSame(first, second);
        }

        [Fact]
        public void QR_dialog_shows_the_gateway_message_when_the_user_name_is_missing()
        {
            Ui.Find<TextBox>(window, "txtUser_Name").Text = "";
            string shown = null;
            Image picture = null;
            Ui.Answering(dialog =>
            {
                // Both the QR dialog and the message box that carries the gateway's refusal reach
                // this answer; they are told apart by type, and each one is closed.
                if (dialog is FrmWhatsApp_Settings)
                    picture = Ui.Find<PictureBox>(dialog, "PicQR").Image;
                else
                    shown = Ui.MessageText(dialog);
                dialog.Close();
            }, () => Ui.Find<Button>(window, "butQR").PerformClick());

            // Getbarcode names the empty part in its message, and the picture stays empty because
            // no code came back.
            Assert.Equal("missing user", shown);
            Assert.Null(picture);
        }

        [Fact]
        public void Send_button_sends_the_text_message_from_the_sender_to_country_code_and_recipient()
        {
            Ui.Find<TextBox>(window, "txtMessage").Text = "text " + Guid.NewGuid();
            string shown = null;
            Ui.Answering(box => { shown = Ui.MessageText(box); box.Close(); }, () => Ui.Find<Button>(window, "butSend_Message").PerformClick());

            Assert.Equal("تم الإرسال بنجاح", shown);
            var sent = Ui.Sent(Ui.Find<TextBox>(window, "txtMessage").Text);
            Assert.Equal("text", (string)sent["doctype"]);
            // The sender goes out as typed, while the recipient gets the +966 country code in
            // front.
            Assert.Equal("501234567", (string)sent["phones"]);
            Assert.Equal("+966501234568", (string)sent["recipient"]);
            // No file was picked, so the request carried no file part.
            Assert.Null((string)sent["file"]);
        }

        [Theory]
        [InlineData(".pdf", "document")]
        [InlineData(".png", "media")]
        public void Send_button_sends_the_picked_file_as_document_or_media(string extension, string doctype)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            File.WriteAllText(path, "file body");
            Ui.Find<TextBox>(window, "txtUpload_File").Text = path;
            Ui.Find<TextBox>(window, "txtMessage").Text = "file " + Guid.NewGuid();
            // The success box is closed unread, because this test checks only the outbox.
            Ui.Answering(box => box.Close(), () => Ui.Find<Button>(window, "butSend_Message").PerformClick());

            var sent = Ui.Sent(Ui.Find<TextBox>(window, "txtMessage").Text);
            // The file holds plain text in both cases, so the doctype follows the extension: .pdf
            // gives document and .png gives media.
            Assert.Equal(doctype, (string)sent["doctype"]);
            Assert.Equal("+966501234568", (string)sent["recipient"]);
            Assert.Equal(extension, (string)sent["file"]);
            Assert.Equal(9, (int)sent["size"]);
        }

        [Fact]
        public void Send_refused_by_the_gateway_raises_the_server_error()
        {
            // The test relies on an empty password leaving the request's token empty, which the
            // gateway refuses with a 400.
            Ui.Find<TextBox>(window, "txtPassword").Text = "";
            // This window throws the refusal out of the click instead of showing a box, so no
            // answer is needed.
            var error = Assert.Throws<Exception>(() => Ui.Find<Button>(window, "butSend_Message").PerformClick());
            Assert.StartsWith("Error on the server : ", error.Message);
            Assert.Contains("token is empty", error.Message);
        }

        [Fact]
        public void Upload_button_puts_the_picked_file_path_in_its_box()
        {
            var path = Path.GetTempFileName();
            // PickFile types the temp path into the open file dialog and accepts it.
            Ui.Answering(dialog => Ui.PickFile(dialog, path), () => Ui.Find<Button>(window, "ButUpload_File").PerformClick());
            Assert.Equal(path, Ui.Find<TextBox>(window, "txtUpload_File").Text);
        }
    }
}
