/*
 * Declares a public class that has no members and no behaviour.
 */
namespace App_WhatsApp
{
    public class EmptyStartup
    {
      

    }
}
