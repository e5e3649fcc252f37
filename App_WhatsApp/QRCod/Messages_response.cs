/*
 * Holds the gateway's JSON reply: a success flag, a message text and a data string.
 */
using System.Web;

namespace QRCod
{
    public class Messages_response
    {
        public bool status { get; set; }
        public string message { get; set; }
        public string data { get; set; }
    }
}
