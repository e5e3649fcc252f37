/*
 * A form that sends one message through an HTTP gateway, with or without one attached file. The
 * upload button stores the chosen path in a read-only text box. The send handler checks that box
 * to choose between a multipart post that carries the file and a text-only post. Both posts take
 * the sender number from the static functions.Mobile_Number and block the UI thread until the
 * gateway replies. Every outcome ends in a message box.
 */
using QRCod;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace App_WhatsApp
{
    public class FrmSend_Whatsapp : Form
    {
        private GroupBox GWhatsapp;
        private TextBox txtRecipient;
        /// <summary>
        /// Holds the path chosen by the upload button; when it is empty, the send handler posts a
        /// text-only message.
        /// </summary>
        private TextBox txtUpload_File;
        private TextBox txtMessage;
        private Label lblMessage;
        private Label lblRecipient;
        private Button ButUpload_File;
        private OpenFileDialog openFileDialog1;
        private Button butSend_Message;
        private System.ComponentModel.IContainer components = null;


        public FrmSend_Whatsapp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick a file and copies its path into txtUpload_File. If the dialog is
        /// cancelled, FilePath stays empty and clears the box, so the next send is text only.
        /// </summary>
        private void ButUpload_File_Click(object sender, EventArgs e)
        {
            String result = string.Empty;
            // Create an instance of StreamReader to read from a file.
            // The using statement also closes the StreamReader.
            String FilePath = "";
       

            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {

                openFileDialog1.InitialDirectory = "c:\\";
                openFileDialog1.Filter = "All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;

                // The send handler opens the file again from the stored path, so the file must
                // still exist when Send is pressed.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //Get the path of specified file
                    FilePath = openFileDialog1.FileName;

                    //Read the contents of the file into a stream
                    var fileStream = openFileDialog1.OpenFile();

                    using (StreamReader reader = new StreamReader(fileStream))
                    {
                        result = reader.ReadToEnd();
                    }

                }
            }

            
            txtUpload_File.Text = FilePath;
        }

        /// <summary>
        /// Builds a multipart form post for the gateway, sends it, and reports success or the
        /// server's error in a message box.
        /// </summary>
        private void butSend_Message_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the blocking request runs; every exit path,
                // including the catch, enables it again.
                butSend_Message.Enabled = false;

                string FilePath = txtUpload_File.Text;
                if (FilePath != "")
                {

                    // Both branches post to this same gateway address; only the fields they add
                    // differ.
                    Uri address = new Uri("http://messaging-gateway.example/api/Agent_Client_");

                    // Use file stream to access the file

                    using (var fileStream = new StreamContent(File.OpenRead(FilePath)))
                    using (var httpClientHandler = new HttpClientHandler { UseDefaultCredentials = true })
                    using (var httpClient = new HttpClient(httpClientHandler, true))
                    using (var requestMessage = new HttpRequestMessage(HttpMethod.Post, address))
                    using (var content = new MultipartFormDataContent())
                    {
                        string doctype = "";
                        // Extensions are compared exactly, so ".txt", ".doc" and ".pdf" give
                        // "document", while anything else, including ".PDF" or ".docx", gives
                        // "media".
                        if(Path.GetExtension(txtUpload_File.Text) != ".txt" && Path.GetExtension(txtUpload_File.Text) != ".txt"
                            && Path.GetExtension(txtUpload_File.Text) != ".doc" &&
                            Path.GetExtension(txtUpload_File.Text) != ".pdf")
                        {
                             doctype = "media";
                        }
                        else
                        {
                             doctype = "document";
                        }

                        // The static functions.Mobile_Number is shared across the process; if it
                        // is null, this StringContent constructor throws and the catch reports it.
                        content.Add(new StringContent(functions.Mobile_Number), "phones");
                        content.Add(new StringContent("0"), "account");
                        content.Add(new StringContent(doctype), "doctype");
                        // A recipient without '+' gets "+967" in front, e.g. "5550100" becomes
                        // "+9675550100"; a value that contains '+' is sent unchanged.
                        content.Add(new StringContent(txtRecipient.Text.Contains("+") ? txtRecipient.Text : "+967" + txtRecipient.Text), "recipient");
                        content.Add(new StringContent(txtMessage.Text), "message");
                        content.Add(new StringContent("WhatsApp"), "token");
                        // The file part's file name is only the extension, e.g. ".pdf", not the
                        // original file name.
                        content.Add(fileStream, "document_file", Path.GetExtension(txtUpload_File.Text));


                        requestMessage.Content = content;
                        // Result blocks the calling UI thread until the gateway answers.
                        var response = httpClient.SendAsync(requestMessage).Result;


                        if (response.IsSuccessStatusCode)
                        {
                            MessageBox.Show("تمت العملية ينجاح");
                        }
                        else
                        {
                            // A non-success status becomes an exception that carries the server's
                            // response body, so the catch below displays it.
                            butSend_Message.Enabled = true;
                            string error = response.Content.ReadAsStringAsync().Result;
                            throw new Exception("Error on the server : " + error);
                        } 
                    }
                    butSend_Message.Enabled = true;
                }
                else
                {
                    

                    Uri address = new Uri("http://messaging-gateway.example/api/Agent_Client_");


                    using (var httpClientHandler = new HttpClientHandler { UseDefaultCredentials = true })
                    using (var httpClient = new HttpClient(httpClientHandler, true))
                    using (var requestMessage = new HttpRequestMessage(HttpMethod.Post, address))
                    using (var content = new MultipartFormDataContent())
                    {
                        content.Add(new StringContent(functions.Mobile_Number), "phones");
                        content.Add(new StringContent("0"), "account");
                        content.Add(new StringContent("text"), "doctype");
                        // Unlike the file branch, this branch adds only '+', so "9675550100"
                        // becomes "+9675550100".
                        content.Add(new StringContent(txtRecipient.Text.Contains("+") ? txtRecipient.Text : "+" + txtRecipient.Text), "recipient");
                        content.Add(new StringContent(txtMessage.Text), "message");
                        content.Add(new StringContent("WhatsApp"), "token");

                        requestMessage.Content = content;
                        var response = httpClient.SendAsync(requestMessage).Result;


                        if (response.IsSuccessStatusCode)
                        {
                            MessageBox.Show("تمت العملية ينجاح");
                        }
                        else
                        {
                            string error = response.Content.ReadAsStringAsync().Result;
                            throw new Exception("Error on the server : " + error);
                        }
                    }
                }
                butSend_Message.Enabled = true;
            }
            catch (Exception ex)
            {
                butSend_Message.Enabled = true;
                // Shows the full exception text, including its type and stack trace.
                MessageBox.Show(ex.ToString());
            }


        }

        /// <summary>
        /// This handler and the group-box Enter handler are attached in InitializeComponent but
        /// have empty bodies.
        /// </summary>
        private void FrmSend_Whatsapp_Load(object sender, EventArgs e)
        {

        }

        private void GWhatsapp_Enter(object sender, EventArgs e)
        {

        }

        #region programer code

        /// <summary>
        /// Disposes the designer component container when disposing, then lets Form dispose the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// عند بدء التهيئة 
        /// </summary>
        private void InitializeComponent()
        {
            this.GWhatsapp = new System.Windows.Forms.GroupBox();
            this.butSend_Message = new System.Windows.Forms.Button();
            this.ButUpload_File = new System.Windows.Forms.Button();
            this.txtRecipient = new System.Windows.Forms.TextBox();
            this.txtUpload_File = new System.Windows.Forms.TextBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblRecipient = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.GWhatsapp.SuspendLayout();
            this.SuspendLayout();
            // 
            // GWhatsapp
            // 
            this.GWhatsapp.Controls.Add(this.butSend_Message);
            this.GWhatsapp.Controls.Add(this.ButUpload_File);
            this.GWhatsapp.Controls.Add(this.txtRecipient);
            this.GWhatsapp.Controls.Add(this.txtUpload_File);
            this.GWhatsapp.Controls.Add(this.txtMessage);
            this.GWhatsapp.Controls.Add(this.lblMessage);
            this.GWhatsapp.Controls.Add(this.lblRecipient);
            this.GWhatsapp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GWhatsapp.Font = new System.Drawing.Font("Droid Arabic Kufi", 10F);
            this.GWhatsapp.Location = new System.Drawing.Point(0, 0);
            this.GWhatsapp.Name = "GWhatsapp";
            this.GWhatsapp.Size = new System.Drawing.Size(446, 265);
            this.GWhatsapp.TabIndex = 0;
            this.GWhatsapp.TabStop = false;
            this.GWhatsapp.Text = "ارسال Whatsapp ";
            this.GWhatsapp.Enter += new System.EventHandler(this.GWhatsapp_Enter);
            // 
            // butSend_Message
            // 
            this.butSend_Message.Location = new System.Drawing.Point(110, 227);
            this.butSend_Message.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.butSend_Message.Name = "butSend_Message";
            this.butSend_Message.Size = new System.Drawing.Size(136, 34);
            this.butSend_Message.TabIndex = 15;
            this.butSend_Message.Text = "ارسال الرساله";
            this.butSend_Message.UseVisualStyleBackColor = true;
            this.butSend_Message.Click += new System.EventHandler(this.butSend_Message_Click);
            // 
            // ButUpload_File
            // 
            this.ButUpload_File.Location = new System.Drawing.Point(215, 188);
            this.ButUpload_File.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButUpload_File.Name = "ButUpload_File";
            this.ButUpload_File.Size = new System.Drawing.Size(92, 34);
            this.ButUpload_File.TabIndex = 14;
            this.ButUpload_File.Text = "رفع ملف";
            this.ButUpload_File.UseVisualStyleBackColor = true;
            this.ButUpload_File.Click += new System.EventHandler(this.ButUpload_File_Click);
            // 
            // txtRecipient
            // 
            this.txtRecipient.Location = new System.Drawing.Point(48, 35);
            this.txtRecipient.Name = "txtRecipient";
            this.txtRecipient.Size = new System.Drawing.Size(258, 39);
            this.txtRecipient.TabIndex = 13;
            // 
            // txtUpload_File
            // 
            this.txtUpload_File.Location = new System.Drawing.Point(48, 191);
            this.txtUpload_File.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUpload_File.Multiline = true;
            this.txtUpload_File.Name = "txtUpload_File";
            this.txtUpload_File.ReadOnly = true;
            this.txtUpload_File.Size = new System.Drawing.Size(160, 28);
            this.txtUpload_File.TabIndex = 12;
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(48, 73);
            this.txtMessage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMessage.Size = new System.Drawing.Size(258, 114);
            this.txtMessage.TabIndex = 11;
            this.txtMessage.Text = "نص الرسالة";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(329, 73);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(98, 32);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "نص الرساله";
            // 
            // lblRecipient
            // 
            this.lblRecipient.AutoSize = true;
            this.lblRecipient.Location = new System.Drawing.Point(310, 38);
            this.lblRecipient.Name = "lblRecipient";
            this.lblRecipient.Size = new System.Drawing.Size(152, 32);
            this.lblRecipient.TabIndex = 0;
            this.lblRecipient.Text = "رقم جوال المستلم";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FrmSend_Whatsapp
            // 
            this.ClientSize = new System.Drawing.Size(446, 265);
            this.Controls.Add(this.GWhatsapp);
            this.Font = new System.Drawing.Font("Droid Arabic Kufi", 10F);
            this.Name = "FrmSend_Whatsapp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "ارسال Whatsapp ";
            this.Load += new System.EventHandler(this.FrmSend_Whatsapp_Load);
            this.GWhatsapp.ResumeLayout(false);
            this.GWhatsapp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
