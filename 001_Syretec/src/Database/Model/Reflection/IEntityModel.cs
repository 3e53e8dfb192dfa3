using Syretec.Database;

namespace Syretec.Database.Model.Reflection {
   /// <summary>
   /// Vebrindung vom ClrType nach EntityName
   /// </summary>
   public interface IEntityModel {
      /// <summary>
      /// Entity-Info über Clr-Info bestimmen
      /// </summary>
      /// <param name="entityName">Name der Entity</param>
      /// <returns>Info</returns>
      IEntityInfo GetEntityInfo (string entityName);
   }
}
