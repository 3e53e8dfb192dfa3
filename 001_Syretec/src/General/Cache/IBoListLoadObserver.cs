using System.Collections.Generic;

using Syretec.General.Communication;
using Syretec.General.Query;

namespace Syretec.General.Cache {
   /// <summary>
   /// Observer, der über das Laden einer BO-Liste über ihre List-Query informiert wird
   /// </summary>
   internal interface IBoListLoadObserver : IBoLoadObserverBase<IBoListQuery, IReadOnlyCollection<IBusinessObject>> {
   }
}
