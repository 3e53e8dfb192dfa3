namespace Syretec.Database.Model.Reflection {
   /// <summary>
   /// Eigenschafts-Definition
   /// </summary>
   public interface IPropertyInfo {
      /// <summary>
      /// Name der Eigenschaft
      /// </summary>
      string Name { get; }
   }
}
