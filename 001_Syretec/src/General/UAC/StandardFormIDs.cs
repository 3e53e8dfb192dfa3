namespace Syretec.General.UAC {
   /// <summary>
   /// Formname
   /// </summary>
   public static class StandardFormIDs {
      /// <summary>
      /// Form IDs as strings of digits, used with the string indexer of IFormInfoDict.
      /// </summary>
      public const string MainWindow = "1";
      public const string ChangeUIAppearance = "2";
      public const string GenericContentView = "3";
   }
}
