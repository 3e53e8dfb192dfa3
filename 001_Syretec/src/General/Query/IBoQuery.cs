using System;

namespace Syretec.General.Query {
   /// <summary>
   /// BO-Abfrage
   /// </summary>
   public interface IBoQuery {
      /// <summary>
      /// Definition, die diese Query ausgestellt hat
      /// </summary>
      IBoQueryType QueryType { get; }

      /// <summary>
      /// Abfragewert, falls Query nicht parameterlos ist, sonst
      /// </summary>
      ValueType ParameterValue { get; }
   }
}
