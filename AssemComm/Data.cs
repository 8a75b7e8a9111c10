/*
 * Keeps three public static strings, each empty until other code assigns them.
 */
namespace AssemComm
{
   public class Data
    {
       
           public static string Token = string.Empty;
        public static string ServerIP = string.Empty;
        public static string userID = string.Empty;
    }
}
