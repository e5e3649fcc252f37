/*
 * Keeps the string passed to its constructor in a private field.
 */
using System.Web;

namespace WindowsFormsApp4
{
    class RestClient
    {
        private string v;

        public RestClient(string v)
        {
            this.v = v;
        }
    }
}
