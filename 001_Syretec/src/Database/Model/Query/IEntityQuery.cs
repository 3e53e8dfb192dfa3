namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Query, mit welcher einzelne Entities aus einer Queriable geholt werden können
   /// </summary>
   public interface IEntityQuery {
      /// <summary>
      /// QueryType für diese Query
      /// </summary>
      IEntityQueryType QueryType { get; }

      /// <summary>
      /// Abfragewert für die ausgeführte Query
      /// </summary>
      object ParameterValue { get; }

      /// <summary>
      /// Prüft ob ein Entity die eingestellte Query Bedingung erfüllt
      /// </summary>
      /// <param name="entity">Entity (nicht null)</param>
      /// <returns>true wenn Kriterium erfüllt, false wenn nicht</returns>
      bool CheckCondition (IEntity entity);
   }
}
