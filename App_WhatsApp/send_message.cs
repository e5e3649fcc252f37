/*
 * Models the multipart fields the senders post (phones, token, account, recipient, doctype,
 * message and uploaded files) as settable properties, with account typed as an integer.
 */
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;

namespace App_WhatsApp
{
    public class send_message
    {
        public string phones { set; get; }
        public string token { set; get; }
        public int account { set; get; }
        public string recipient { set; get; }
        public string doctype { set; get; }
        public string message { set; get; }
        public IList<IFormFile> document_file { set; get; }

    }
}
