using System.Linq.Expressions;

namespace Syretec.Database.Model.Reflection {
   /// <summary>
   /// Navigationsproperty beschreiben
   /// </summary>
   public interface INavigationPropertySingleInfo : INavigationPropertyInfo {
      /// <summary>
      /// Navigationsproperty aus einem Entity holen
      /// </summary>
      /// <param name="source">Quell-Entity, null nicht zulässig</param>
      /// <returns>Zielwert, null wenn nicht vorhanden</returns>
      IEntity GetTarget (IEntity source);
   }
}
