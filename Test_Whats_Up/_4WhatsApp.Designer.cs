namespace Test_Whats_Up
{
    partial class _4WhatsApp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_4WhatsApp));
            this.panel1 = new System.Windows.Forms.Panel();
            this.GWhatsapp = new System.Windows.Forms.GroupBox();
            this.butSend_Message = new DevComponents.DotNetBar.ButtonX();
            this.ButUpload_File = new DevComponents.DotNetBar.ButtonX();
            this.txtRecipient_State_Key = new System.Windows.Forms.TextBox();
            this.txtRecipient = new System.Windows.Forms.TextBox();
            this.txtUpload_File = new System.Windows.Forms.TextBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblRecipient = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.butQR = new DevComponents.DotNetBar.ButtonX();
            this.txtState_Key = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMobile_Number = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtUser_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCompany_Code = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCompany_Code = new System.Windows.Forms.Label();
            this.lblpassword = new System.Windows.Forms.Label();
            this.lblUser_Name = new System.Windows.Forms.Label();
            this.lblMobile_Number = new System.Windows.Forms.Label();
            this.lblState_Key = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.GWhatsapp.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(440, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(637, 530);
            this.panel1.TabIndex = 19;
            // 
            // GWhatsapp
            // 
            this.GWhatsapp.BackColor = System.Drawing.Color.Transparent;
            this.GWhatsapp.Controls.Add(this.butSend_Message);
            this.GWhatsapp.Controls.Add(this.ButUpload_File);
            this.GWhatsapp.Controls.Add(this.txtRecipient_State_Key);
            this.GWhatsapp.Controls.Add(this.txtRecipient);
            this.GWhatsapp.Controls.Add(this.txtUpload_File);
            this.GWhatsapp.Controls.Add(this.txtMessage);
            this.GWhatsapp.Controls.Add(this.lblMessage);
            this.GWhatsapp.Controls.Add(this.lblRecipient);
            this.GWhatsapp.Font = new System.Drawing.Font("Droid Arabic Kufi", 11.25F, System.Drawing.FontStyle.Bold);
            this.GWhatsapp.ForeColor = System.Drawing.Color.OldLace;
            this.GWhatsapp.Location = new System.Drawing.Point(4, 276);
            this.GWhatsapp.Name = "GWhatsapp";
            this.GWhatsapp.Size = new System.Drawing.Size(425, 250);
            this.GWhatsapp.TabIndex = 21;
            this.GWhatsapp.TabStop = false;
            this.GWhatsapp.Text = "ارسال Whatsapp ";
            // 
            // butSend_Message
            // 
            this.butSend_Message.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butSend_Message.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butSend_Message.ForeColor = System.Drawing.Color.Black;
            this.butSend_Message.Location = new System.Drawing.Point(22, 204);
            this.butSend_Message.Name = "butSend_Message";
            this.butSend_Message.Size = new System.Drawing.Size(133, 36);
            this.butSend_Message.TabIndex = 24;
            this.butSend_Message.Text = "ارسال الرساله";
            this.butSend_Message.Click += new System.EventHandler(this.butSend_Message_Click);
            // 
            // ButUpload_File
            // 
            this.ButUpload_File.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButUpload_File.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButUpload_File.ForeColor = System.Drawing.Color.Black;
            this.ButUpload_File.Location = new System.Drawing.Point(177, 171);
            this.ButUpload_File.Name = "ButUpload_File";
            this.ButUpload_File.Size = new System.Drawing.Size(98, 36);
            this.ButUpload_File.TabIndex = 23;
            this.ButUpload_File.Text = "رفع ملف";
            this.ButUpload_File.Click += new System.EventHandler(this.ButUpload_File_Click);
            // 
            // txtRecipient_State_Key
            // 
            this.txtRecipient_State_Key.Location = new System.Drawing.Point(6, 26);
            this.txtRecipient_State_Key.MaxLength = 5;
            this.txtRecipient_State_Key.Name = "txtRecipient_State_Key";
            this.txtRecipient_State_Key.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRecipient_State_Key.Size = new System.Drawing.Size(50, 36);
            this.txtRecipient_State_Key.TabIndex = 16;
            this.txtRecipient_State_Key.Text = "966";
            // 
            // txtRecipient
            // 
            this.txtRecipient.Location = new System.Drawing.Point(59, 25);
            this.txtRecipient.MaxLength = 9;
            this.txtRecipient.Name = "txtRecipient";
            this.txtRecipient.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRecipient.Size = new System.Drawing.Size(210, 36);
            this.txtRecipient.TabIndex = 13;
            // 
            // txtUpload_File
            // 
            this.txtUpload_File.Enabled = false;
            this.txtUpload_File.Font = new System.Drawing.Font("Ebrima", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUpload_File.Location = new System.Drawing.Point(6, 170);
            this.txtUpload_File.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUpload_File.Multiline = true;
            this.txtUpload_File.Name = "txtUpload_File";
            this.txtUpload_File.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUpload_File.Size = new System.Drawing.Size(165, 28);
            this.txtUpload_File.TabIndex = 12;
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(6, 62);
            this.txtMessage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMessage.Size = new System.Drawing.Size(263, 104);
            this.txtMessage.TabIndex = 11;
            this.txtMessage.Text = "مرحبا بكم ...";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("Droid Arabic Kufi", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.OldLace;
            this.lblMessage.Location = new System.Drawing.Point(267, 60);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(97, 28);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "نص الرساله";
            // 
            // lblRecipient
            // 
            this.lblRecipient.AutoSize = true;
            this.lblRecipient.Font = new System.Drawing.Font("Droid Arabic Kufi", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblRecipient.ForeColor = System.Drawing.Color.OldLace;
            this.lblRecipient.Location = new System.Drawing.Point(268, 28);
            this.lblRecipient.Name = "lblRecipient";
            this.lblRecipient.Size = new System.Drawing.Size(147, 28);
            this.lblRecipient.TabIndex = 0;
            this.lblRecipient.Text = "رقم جوال المستلم";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.butQR);
            this.groupBox2.Controls.Add(this.txtState_Key);
            this.groupBox2.Controls.Add(this.txtMobile_Number);
            this.groupBox2.Controls.Add(this.txtPassword);
            this.groupBox2.Controls.Add(this.txtUser_Name);
            this.groupBox2.Controls.Add(this.txtCompany_Code);
            this.groupBox2.Controls.Add(this.lblCompany_Code);
            this.groupBox2.Controls.Add(this.lblpassword);
            this.groupBox2.Controls.Add(this.lblUser_Name);
            this.groupBox2.Controls.Add(this.lblMobile_Number);
            this.groupBox2.Controls.Add(this.lblState_Key);
            this.groupBox2.Font = new System.Drawing.Font("Droid Arabic Kufi", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox2.ForeColor = System.Drawing.Color.OldLace;
            this.groupBox2.Location = new System.Drawing.Point(12, 15);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.groupBox2.Size = new System.Drawing.Size(420, 257);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "بيانات الاشتراك ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Droid Arabic Kufi", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.OldLace;
            this.label1.Location = new System.Drawing.Point(98, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(495, 25);
            this.label1.TabIndex = 22;
            this.label1.Text = "URLAPI(http://messaging-gateway.example/api/Agent_Client_)";
            // 
            // butQR
            // 
            this.butQR.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butQR.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butQR.ForeColor = System.Drawing.Color.Black;
            this.butQR.Location = new System.Drawing.Point(80, 209);
            this.butQR.Name = "butQR";
            this.butQR.Size = new System.Drawing.Size(98, 36);
            this.butQR.TabIndex = 21;
            this.butQR.Text = "توليد QR";
            this.butQR.Click += new System.EventHandler(this.butQR_Click);
            // 
            // txtState_Key
            // 
            this.txtState_Key.Border.Class = "TextBoxBorder";
            this.txtState_Key.Location = new System.Drawing.Point(9, 172);
            this.txtState_Key.Name = "txtState_Key";
            this.txtState_Key.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtState_Key.Size = new System.Drawing.Size(250, 36);
            this.txtState_Key.TabIndex = 20;
            this.txtState_Key.Text = "+966";
            // 
            // txtMobile_Number
            // 
            this.txtMobile_Number.Border.Class = "TextBoxBorder";
            this.txtMobile_Number.Location = new System.Drawing.Point(9, 136);
            this.txtMobile_Number.Name = "txtMobile_Number";
            this.txtMobile_Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMobile_Number.Size = new System.Drawing.Size(250, 36);
            this.txtMobile_Number.TabIndex = 19;
            // 
            // txtPassword
            // 
            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Location = new System.Drawing.Point(9, 99);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPassword.Size = new System.Drawing.Size(250, 36);
            this.txtPassword.TabIndex = 18;
            // 
            // txtUser_Name
            // 
            this.txtUser_Name.Border.Class = "TextBoxBorder";
            this.txtUser_Name.Location = new System.Drawing.Point(9, 61);
            this.txtUser_Name.Name = "txtUser_Name";
            this.txtUser_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUser_Name.Size = new System.Drawing.Size(250, 36);
            this.txtUser_Name.TabIndex = 17;
            // 
            // txtCompany_Code
            // 
            this.txtCompany_Code.Border.Class = "TextBoxBorder";
            this.txtCompany_Code.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtCompany_Code.Location = new System.Drawing.Point(9, 25);
            this.txtCompany_Code.Name = "txtCompany_Code";
            this.txtCompany_Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCompany_Code.Size = new System.Drawing.Size(250, 36);
            this.txtCompany_Code.TabIndex = 16;
            this.txtCompany_Code.Text = "001";
            // 
            // lblCompany_Code
            // 
            this.lblCompany_Code.AutoSize = true;
            this.lblCompany_Code.Font = new System.Drawing.Font("Droid Arabic Kufi", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany_Code.ForeColor = System.Drawing.Color.OldLace;
            this.lblCompany_Code.Location = new System.Drawing.Point(282, 27);
            this.lblCompany_Code.Name = "lblCompany_Code";
            this.lblCompany_Code.Size = new System.Drawing.Size(108, 28);
            this.lblCompany_Code.TabIndex = 13;
            this.lblCompany_Code.Text = "كود الاشتراك";
            // 
            // lblpassword
            // 
            this.lblpassword.AutoSize = true;
            this.lblpassword.Font = new System.Drawing.Font("Droid Arabic Kufi", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblpassword.ForeColor = System.Drawing.Color.OldLace;
            this.lblpassword.Location = new System.Drawing.Point(292, 101);
            this.lblpassword.Name = "lblpassword";
            this.lblpassword.Size = new System.Drawing.Size(96, 28);
            this.lblpassword.TabIndex = 1;
            this.lblpassword.Text = "كلمة المرور";
            // 
            // lblUser_Name
            // 
            this.lblUser_Name.AutoSize = true;
            this.lblUser_Name.Font = new System.Drawing.Font("Droid Arabic Kufi", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblUser_Name.ForeColor = System.Drawing.Color.OldLace;
            this.lblUser_Name.Location = new System.Drawing.Point(279, 64);
            this.lblUser_Name.Name = "lblUser_Name";
            this.lblUser_Name.Size = new System.Drawing.Size(122, 28);
            this.lblUser_Name.TabIndex = 0;
            this.lblUser_Name.Text = "اسم المستخدم";
            // 
            // lblMobile_Number
            // 
            this.lblMobile_Number.AutoSize = true;
            this.lblMobile_Number.Font = new System.Drawing.Font("Droid Arabic Kufi", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblMobile_Number.ForeColor = System.Drawing.Color.OldLace;
            this.lblMobile_Number.Location = new System.Drawing.Point(271, 142);
            this.lblMobile_Number.Name = "lblMobile_Number";
            this.lblMobile_Number.Size = new System.Drawing.Size(141, 28);
            this.lblMobile_Number.TabIndex = 5;
            this.lblMobile_Number.Text = "رقم جوال المرسل";
            // 
            // lblState_Key
            // 
            this.lblState_Key.AutoSize = true;
            this.lblState_Key.Font = new System.Drawing.Font("Droid Arabic Kufi", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblState_Key.ForeColor = System.Drawing.Color.OldLace;
            this.lblState_Key.Location = new System.Drawing.Point(292, 175);
            this.lblState_Key.Name = "lblState_Key";
            this.lblState_Key.Size = new System.Drawing.Size(105, 28);
            this.lblState_Key.TabIndex = 15;
            this.lblState_Key.Text = "مفتاح الدولة";
            // 
            // _4WhatsApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ClientSize = new System.Drawing.Size(1080, 532);
            this.Controls.Add(this.GWhatsapp);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "_4WhatsApp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "4WhatsApp";
            this.Load += new System.EventHandler(this._4WhatsApp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.GWhatsapp.ResumeLayout(false);
            this.GWhatsapp.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox GWhatsapp;
        private DevComponents.DotNetBar.ButtonX butSend_Message;
        private DevComponents.DotNetBar.ButtonX ButUpload_File;
        private System.Windows.Forms.TextBox txtRecipient_State_Key;
        private System.Windows.Forms.TextBox txtRecipient;
        private System.Windows.Forms.TextBox txtUpload_File;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblRecipient;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX butQR;
        private DevComponents.DotNetBar.Controls.TextBoxX txtState_Key;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMobile_Number;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUser_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCompany_Code;
        private System.Windows.Forms.Label lblCompany_Code;
        private System.Windows.Forms.Label lblpassword;
        private System.Windows.Forms.Label lblUser_Name;
        private System.Windows.Forms.Label lblMobile_Number;
        private System.Windows.Forms.Label lblState_Key;
    }
}
