/*
 * Fetches a code string from the gateway's Getbarcode endpoint and displays it as a QR image. QR
 * runs on form load and again each time the QR button is pressed. It joins the connection details
 * given to the constructor into a GET URL and parses the JSON reply into Messages_response. On
 * success it asks the Google Chart service to render the returned data as a QR image for the
 * picture box. Every network call blocks the UI thread, and failures end in a message box rather
 * than an exception.
 */
using Newtonsoft.Json;
using QRCod;
using System;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace App_WhatsApp
{
    public class FrmWhatsApp_Settings : Form
    {
        private Button ButQR;
        private PictureBox PicQR;
        private GroupBox groupBox1;
        private Button butClose;
        /// <summary>
        /// These connection details are set once by the constructor, and QR reads them on every
        /// request.
        /// </summary>
        public string _Company_Code = string.Empty;
        public string _User_Name = string.Empty;
        public string _Password = string.Empty;
        public string _Mobile_Number = string.Empty;
        public string _State_Key = string.Empty;
        public string _LINK_API = string.Empty;
        private System.ComponentModel.IContainer components = null;
   
        public FrmWhatsApp_Settings(string LINK_API , string Company_Code , string User_Name , string Password , string Mobile_Number , string State_Key)
        {

            InitializeComponent();
            _LINK_API = LINK_API;
            _Company_Code = Company_Code;
            _User_Name = User_Name;
            _Password = Password;
            _Mobile_Number = Mobile_Number;
            _State_Key = State_Key;
        }

        public void QR()
        {
            try
            {
                string mobileNumber = _State_Key + _Mobile_Number;
                // Substring(1) drops the first character whenever '+' appears anywhere in the
                // string. For example, State_Key "+1" and number "5550100" give "+15550100", which
                // is sent as "15550100".
                string Mobile_Number = mobileNumber.Contains("+") ? mobileNumber.Substring(1, mobileNumber.Length - 1) : mobileNumber;
                var pClient = new HttpClient();
                var request = new HttpRequestMessage();
                request.Method = HttpMethod.Get;
                // The path segments go in this order: company code, user name, password, mobile
                // number, then a literal 1.
                request.RequestUri = new Uri(_LINK_API + "/Getbarcode/" + _Company_Code + "/" + _User_Name + "/" + _Password + "/" + Mobile_Number + "/1");
                using (pClient)
                using (request)
                using (var response = pClient.SendAsync(request).Result)
                {
                    response.EnsureSuccessStatusCode();
                    string responseContent = response.Content.ReadAsStringAsync().Result;
                    QRCodeSize size = QRCodeSize.Medium;
                    QRErrorCorrection errorCorrection = QRErrorCorrection.H;
                    // Newlines are replaced with spaces before parsing; a true status means data
                    // holds the text to encode.
                    Messages_response m = JsonConvert.DeserializeObject<Messages_response>(responseContent.Replace('\n', ' '));
                    if (m.status)
                    {
                        string url = GenerateQRCodeUrl(m.data, size, errorCorrection);
                        // GetQRCodeImage returns null on a non-success reply, which leaves the
                        // picture box empty.
                        PicQR.Image = GetQRCodeImage(url).Result;
                    }
                    else
                    {
                        MessageBox.Show(m.message.ToString());
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
  

        }

        /// <summary>
        /// The enum's numeric value fills both sides of the chart size (Medium gives 280x280), the
        /// error-correction name becomes the chld letter, and the content is URL-escaped.
        /// </summary>
        private string GenerateQRCodeUrl(string content, QRCodeSize size, QRErrorCorrection errorCorrection)
        {
            string baseUrl = "http://chart.apis.google.com/chart?cht=qr&chs={0}x{0}&chld={1}&choe=UTF-8&chl={2}";
            return string.Format(baseUrl, (int)size, errorCorrection.ToString(), Uri.EscapeDataString(content));
        }

        private async Task<Image> GetQRCodeImage(string url)
        {
            using (var pClient = new HttpClient())
            {
                var imageResponse = pClient.GetAsync(url).Result;
                if (imageResponse.IsSuccessStatusCode)
                {
                    // Image.FromStream needs its stream open for the image's lifetime
                    return Image.FromStream(imageResponse.Content.ReadAsStreamAsync().Result);
                }
            }
            return null;

        }

        private void ButQR_Click(object sender, EventArgs e)
        {
            QR();
        }

        private void FrmWhatsApp_Settings_Load(object sender, EventArgs e)
        {
            // Requesting on load shows the code without a click; ButQR repeats the same request.
            QR();
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region  programmer code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each value is the side length inserted into the chart size parameter.
        /// </summary>
        public enum QRCodeSize
        {
            Small = 120,
            Medium = 280,
            Large = 350
        }

        /// <summary>
        /// Only the member name is used, through ToString, as the level letter in the request.
        /// </summary>
        public enum QRErrorCorrection
        {
            L,
            M,
            Q,
            H
        }

        /// <summary>
        /// عند بدء التهيئة 
        /// </summary>
        private void InitializeComponent()
        {
            this.ButQR = new System.Windows.Forms.Button();
            this.PicQR = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PicQR)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButQR
            // 
            this.ButQR.BackColor = System.Drawing.Color.Lime;
            this.ButQR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButQR.Location = new System.Drawing.Point(153, 311);
            this.ButQR.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.ButQR.Name = "ButQR";
            this.ButQR.Size = new System.Drawing.Size(140, 35);
            this.ButQR.TabIndex = 10;
            this.ButQR.Text = "QR";
            this.ButQR.UseVisualStyleBackColor = false;
            this.ButQR.Click += new System.EventHandler(this.ButQR_Click);
            // 
            // PicQR
            // 
            this.PicQR.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.PicQR.Location = new System.Drawing.Point(11, 27);
            this.PicQR.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.PicQR.Name = "PicQR";
            this.PicQR.Size = new System.Drawing.Size(280, 280);
            this.PicQR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PicQR.TabIndex = 9;
            this.PicQR.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.butClose);
            this.groupBox1.Controls.Add(this.PicQR);
            this.groupBox1.Controls.Add(this.ButQR);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Droid Arabic Kufi", 10F);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.groupBox1.Size = new System.Drawing.Size(296, 353);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "لربط الجهاز  يتوجب عليك تصوير QR";
            // 
            // butClose
            // 
            this.butClose.BackColor = System.Drawing.Color.Gold;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butClose.Location = new System.Drawing.Point(11, 311);
            this.butClose.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(140, 35);
            this.butClose.TabIndex = 11;
            this.butClose.Text = "خروج";
            this.butClose.UseVisualStyleBackColor = false;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // FrmWhatsApp_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(245)))));
            this.ClientSize = new System.Drawing.Size(296, 353);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Droid Arabic Kufi", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWhatsApp_Settings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إعدادات الـ QR";
            this.Load += new System.EventHandler(this.FrmWhatsApp_Settings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PicQR)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
