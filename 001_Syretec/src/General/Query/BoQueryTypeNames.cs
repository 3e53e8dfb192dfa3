using System;


using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.General.Query {
   /// <summary>
   /// Name von einem Standard-QueryType
   /// </summary>
   public static class BoQueryTypeNames {
      /// <summary>
      /// Alle-Elemente
      /// </summary>
      public const String ALL = "All";

      /// <summary>
      /// Query mit ID
      /// </summary>
      public const String BY_ID = "ById";
   }
}
