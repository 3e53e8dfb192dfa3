using Syretec.General.Communication;
using Syretec.General.Query;

namespace Syretec.General.Cache {
   /// <summary>
   /// Observer, der über das Laden eines einzelnen BO's über seine ID-Query informiert wird
   /// </summary>
   internal interface IBoLoadObserver : IBoLoadObserverBase<IBoIdQuery, IBusinessObject> {
   }
}
