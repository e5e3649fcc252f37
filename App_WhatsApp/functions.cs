/*
 * Holds one process-wide static sender number, which the send form reads.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace App_WhatsApp
{
    public class functions
    {
        public static string Mobile_Number;
    }
}
