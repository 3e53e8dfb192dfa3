using System;



namespace Syretec.Database.Model.Reflection {
   /// <summary>
   /// QueryTypes eines Entity
   /// </summary>
   public interface IEntityQueryTypesInfo {
      /// <summary>
      /// Query-Type des Entity mit ID-Parameter
      /// </summary>
      Query.IEntitySimpleQueryType ByID { get; }

      /// <summary>
      /// Query-Type des Entity ohne Parameter
      /// </summary>
      Query.IEntitySimpleQueryType All { get; }

      /// <summary>
      /// Query-Type über Name bestimmen
      /// </summary>
      /// <param name="name">Name des Query-Types</param>
      /// <returns>Query-Type</returns>
      Query.IEntityQueryType GetQueryTypeByName (string name);
   }
}
