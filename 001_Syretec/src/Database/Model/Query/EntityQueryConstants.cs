using System;

using System.Linq.Expressions;

using Syretec.Database;

namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Konstanten und Hilfs-Funktionen für die Entity-Queries
   /// </summary>
   public static class EntityQueryConstants {
      /// <summary>
      /// Name für Abfragen nach allen Elementen
      /// </summary>
      public const string AllQueryTypeName = @"all";
      /// <summary>
      /// Name für Abfragen nach der ID
      /// </summary>
      public const string IDQueryTypeName = @"byID";
      /// <summary>
      /// Format-String für Abfragen nauch einer einzelnen Eigenschaft
      /// </summary>
      public const string SingleFieldQueryTypeNameFormat = @"by{0}";
   }
}
