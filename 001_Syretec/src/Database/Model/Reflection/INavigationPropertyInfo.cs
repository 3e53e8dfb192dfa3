namespace Syretec.Database.Model.Reflection {
   /// <summary>
   /// Navigations-Property
   /// </summary>
   public interface INavigationPropertyInfo : IPropertyInfo {
      /// <summary>
      /// Entity-Typ
      /// </summary>
      string TargetEntityName { get; }
   }
}
