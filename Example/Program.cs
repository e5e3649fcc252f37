using System;
using System.Windows.Forms;
using App_WhatsApp;

namespace Example
{
    /// <summary>
    /// Example host program for the App_WhatsApp library: it does the host's part, the sender's number
    /// in functions.Mobile_Number (as the 4WhatsApp window's Load does), and opens the send dialog.
    /// Usage: Example.exe SENDER_NUMBER
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            functions.Mobile_Number = args[0];
            Application.EnableVisualStyles();
            Application.Run(new FrmSend_Whatsapp());
        }
    }
}
