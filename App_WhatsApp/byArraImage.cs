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

            // Image.FromStream needs its stream open for the image's lifetime
            var ms = new MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }

    }
}
