/*
 * Holds a form's logic for working with a messaging gateway. On load, the country key and sender
 * number are joined into `functions.Mobile_Number`. The QR button passes the subscription fields
 * to a `FrmWhatsApp_Settings` dialog. The upload button stores a chosen file path, and the send
 * button passes that path, the recipient and the message to `Send_Whatsapp`.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using App_WhatsApp;

namespace Test_Whats_Up
{
    public partial class _4WhatsApp : Form
    {
        public _4WhatsApp()
        {
            InitializeComponent();
        }

        private void _4WhatsApp_Load(object sender, EventArgs e)
        {
            string mobileNumber = txtState_Key.Text + txtMobile_Number.Text;
            // A join containing "+" loses its first character, so "+966" plus "501234567" becomes
            // "966501234567".
            functions.Mobile_Number = mobileNumber.Contains("+") ? mobileNumber.Substring(1, mobileNumber.Length - 1) : mobileNumber;
            txtUser_Name.Select();
        }

        private void butQR_Click(object sender, EventArgs e)
        {
            FrmWhatsApp_Settings frmWhatsApp_Settings = new FrmWhatsApp_Settings("http://messaging-gateway.example/api/Agent_Client_", txtCompany_Code.Text, txtUser_Name.Text, txtPassword.Text, txtMobile_Number.Text, txtState_Key.Text);
            frmWhatsApp_Settings.ShowDialog();
        }

        private void ButUpload_File_Click(object sender, EventArgs e)
        {
            string result = string.Empty;
            string _Path = string.Empty;

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {

                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "All files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    _Path = openFileDialog.FileName;
                    System.IO.Stream fileStream = openFileDialog.OpenFile();
                    using (StreamReader reader = new StreamReader(fileStream))
                    {
                        result = reader.ReadToEnd();
                    }
                }
            }
            // Runs after a cancelled dialog as well, so cancelling clears the box to an empty
            // path.
            txtUpload_File.Text = _Path;
        }

        private void butSend_Message_Click(object sender, EventArgs e)
        {
            // The recipient is the recipient key followed by the number, for example "966" +
            // "501234567". The sender number is passed without its key, and an empty path goes
            // through unchanged.
            Send_Whatsapp SendWhatsapp = new Send_Whatsapp("http://messaging-gateway.example/api/Agent_Client_/addGroup", txtMobile_Number.Text, this.txtRecipient_State_Key.Text + this.txtRecipient.Text, this.txtMessage.Text, txtUser_Name.Text, txtPassword.Text, "", txtUpload_File.Text);
            // The boolean from `_Send` only chooses which of the two messages is shown.
            bool result = SendWhatsapp._Send();
            if (result == true)
            {
                MessageBox.Show("تم الإرسال بنجاح");
            }
            else
            {
                MessageBox.Show("خطاء في عملية الإرسال");
            }
        }
    }
}
