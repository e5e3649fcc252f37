using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Drawing.Imaging;

namespace App_WhatsApp
{
    public class byArraImage
    {
        public Image byteArrayToImage(byte[] byteArrayIn)
        {

            using (var ms = new MemoryStream(byteArrayIn))
            {
                return Image.FromStream(ms);
            }
        }

    }
}
