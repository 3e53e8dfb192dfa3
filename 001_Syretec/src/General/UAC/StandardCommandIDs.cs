/*
 * Fixed command IDs held as strings, matching the string indexer of command info dictionaries.
 */
namespace Syretec.General.UAC {
   /// <summary>
   /// Standard-Command ID's
   /// </summary>
   public static class StandardCommandIDs {
      public const string CONNECT = @"1";
      public const string DISCONNECT = @"2";
      public const string ADMIN = @"3";
      public const string NORMALUSER = @"4";
      public const string RECONNECT = @"5";
      public const string RELOAD = @"6";
   }
}
