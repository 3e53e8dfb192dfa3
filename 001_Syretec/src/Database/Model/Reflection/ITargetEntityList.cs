using System.Collections;
using System.Collections.Generic;

using Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection {
   /// <summary>
   /// Container mit Zielentity-Liste
   /// </summary>
   public interface ITargetEntityList {
      /// <summary>
      /// Name der Entity
      /// </summary>
      string EntityName { get; }

      /// <summary>
      /// Pfad zur Liste
      /// </summary>
      string Path { get; }

      /// <summary>
      /// Query-Abfrage wenn benötigt
      /// </summary>
      IEntitySimpleQuery Query { get; }

      /// <summary>
      /// Enumeration mit Basisliste
      /// </summary>
      IEnumerable<IEntity> Items { get; }
   }
}
