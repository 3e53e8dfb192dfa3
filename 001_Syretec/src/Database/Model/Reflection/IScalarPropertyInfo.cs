using System;


namespace Syretec.Database.Model.Reflection {
   /// <summary>
   /// Info zu einer skalaren Eigenschaft
   /// </summary>
   public interface IScalarPropertyInfo : IPropertyInfo {
      /// <summary>
      /// Variablen-Typ
      /// </summary>
      Type FieldType { get; }

      /// <summary>
      /// Darf der Wert NULL sein?
      /// </summary>
      bool Nullable { get; }

      /// <summary>
      /// Maximale Länge von String-Properties, bzw. null wenn nicht verwendet
      /// </summary>
      int? MaxLength { get; }
   }
}
