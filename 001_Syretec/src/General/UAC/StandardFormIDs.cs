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
      /// <summary>
      /// The recycle bin of all kinds of entries, outside the ranges of the document management forms.
      /// </summary>
      public const string RecycleBin = "3000";
   }
}
