/*
 * Sends one message to a caller-supplied gateway endpoint without any form. The constructor
 * captures the endpoint, sender, recipient, text, credentials, an optional State_Key prefix and an
 * optional file path. _Send posts either a multipart request with the file or a text-only request,
 * using the same sender and recipient normalisation in both. It returns true on a success status
 * and throws otherwise, so callers must catch.
 */
using System;
using System.Linq;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Windows.Forms.VisualStyles;

namespace App_WhatsApp
{
    public class Send_Whatsapp
    {
       /// <summary>
       /// _Send overwrites Recipient when it adds the State_Key prefix, so the stored value changes
       /// after a call.
       /// </summary>
       private string Recipient;
       private string Message;
       private string User_Name;
       private string Password;
       private string State_Key;
       private string API;
       private string Sender;
       private String FilePath = "";


        /// <summary>
        /// State_Key and FilePath default to empty; an empty FilePath selects the text-only post.
        /// </summary>
        public Send_Whatsapp(string API , string Sender , string Recipient , string Message , string User_Name , string Password , string State_Key = "" , string FilePath = "")
        {
            this.Recipient = Recipient;
            this.Message = Message;
            this.FilePath = FilePath;
            this.User_Name = User_Name;
            this.Password = Password;
            this.State_Key = State_Key;
            this.API = API;
            this.Sender = Sender;
        }

        /// <summary>
        /// Returns true only for a success status; a server error reply or any other failure comes
        /// out as an exception.
        /// </summary>
        public bool _Send()
        {
            try
            {

                String mobileNumber = State_Key + Sender;
                // The sender is State_Key followed by Sender, with the first character dropped if
                // '+' appears. For example, "+1" and "5550100" become "15550100".
                String Mobile_Number = mobileNumber.Contains("+") ? mobileNumber.Substring(1, mobileNumber.Length - 1) : mobileNumber;
                if (FilePath != "")
                {

                    
                    Uri address = new Uri(API);

                    using (var fileStream = new StreamContent(File.OpenRead(FilePath)))
                    using (var httpClientHandler = new HttpClientHandler { UseDefaultCredentials = true })
                    using (var httpClient = new HttpClient(httpClientHandler, true))
                    using (var requestMessage = new HttpRequestMessage(HttpMethod.Post, address))
                    using (var content = new MultipartFormDataContent())
                    {
                        string doctype = "";
                        // Lower-case or upper-case .txt, .doc, .pdf and .docx count as "document";
                        // mixed case such as ".Pdf" and every other extension give "media".
                        if (Path.GetExtension(FilePath) != ".txt" && Path.GetExtension(FilePath) != ".TXT"
                            && Path.GetExtension(FilePath) != ".doc" && Path.GetExtension(FilePath) != ".DOC"
                            && Path.GetExtension(FilePath) != ".pdf" && Path.GetExtension(FilePath) != ".PDF"
                            && Path.GetExtension(FilePath) != ".docx" && Path.GetExtension(FilePath) != ".DOCX")
                        {
                            doctype = "media";
                        }
                        else
                        {
                            doctype = "document";
                        }

                        content.Add(new StringContent(Mobile_Number), "phones");
                        content.Add(new StringContent("0"), "account");
                        content.Add(new StringContent(doctype), "doctype");
                        // A recipient longer than nine characters is treated as complete and only
                        // gets '+' added. A shorter one gets the trimmed State_Key in front first,
                        // e.g. "+1" and "5550100" give "+15550100".
                        if (Recipient.Length > 9)
                            content.Add(new StringContent(Recipient.Contains("+") ? Recipient : "+" + Recipient), "recipient");
                        else
                        {
                            Recipient = State_Key.Trim() + this.Recipient.Trim();
                            content.Add(new StringContent(Recipient.Contains("+") ? Recipient : "+" + Recipient), "recipient");
                        }
                        content.Add(new StringContent(Message), "message");
                        // The Password argument is sent as the token field.
                        content.Add(new StringContent(Password), "token");
                        // The file part's file name is only the extension, e.g. ".pdf".
                        content.Add(fileStream, "document_file", Path.GetExtension(FilePath));


                        requestMessage.Content = content;
                        var response = httpClient.SendAsync(requestMessage).Result;


                        if (response.IsSuccessStatusCode)
                        {
                            return true;
                        }
                        else
                        {
                            string error = response.Content.ReadAsStringAsync().Result;
                            throw new Exception("Error on the server : " + error);
                        }//احتفظ بسطر error لتشغيل رسائل الخادم الداخلية المتعلقة بالواتساب مثل رقم غير صحيح او ما الى ذلك
                    }

                }

                {
                    
                    // Reached only when FilePath is empty, because the file branch above always
                    // returns or throws.
                    Uri address = new Uri(API);
                    using (var httpClientHandler = new HttpClientHandler { UseDefaultCredentials = true })
                    using (var httpClient = new HttpClient(httpClientHandler, true))
                    using (var requestMessage = new HttpRequestMessage(HttpMethod.Post, address))
                    using (var content = new MultipartFormDataContent())
                    {

                        content.Add(new StringContent(Mobile_Number), "phones");
                        content.Add(new StringContent("0"), "account");
                        content.Add(new StringContent("text"), "doctype");
                        if (Recipient.Length > 9) 
                        content.Add(new StringContent(Recipient.Contains("+") ? Recipient : "+" + Recipient), "recipient");
                        else
                        {
                            Recipient = State_Key.Trim() + this.Recipient.Trim();
                            content.Add(new StringContent(Recipient.Contains("+") ? Recipient : "+" + Recipient), "recipient");
                        }
                        content.Add(new StringContent(Message), "message");
                        content.Add(new StringContent(Password), "token");

                        requestMessage.Content = content;
                        var response = httpClient.SendAsync(requestMessage).Result;
                        if (response.IsSuccessStatusCode)
                        {
                            return true;
                        }
                        else
                        {
                            string error = response.Content.ReadAsStringAsync().Result;
                            throw new Exception("Error on the server : " + error);
                        }//احتفظ بسطر error لتشغيل رسائل الخادم الداخلية المتعلقة بالواتساب مثل رقم غير صحيح او ما الى ذلك
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the server error thrown above, is wrapped in a new
                // Exception that keeps only the inner message, so callers lose the original type
                // and stack.
                throw new Exception("Error on the server : " + ex.Message);
            }


        }
            
    }
}
