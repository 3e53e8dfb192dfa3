using Syretec.General.Communication;
using Syretec.General.Trace;
using System.Collections.Generic;

using Syretec.General.Query;

namespace Syretec.General.Cache
{
   /// <summary>
   /// ListObserver Interface
   /// </summary>
   public interface IBoListObserver
   {
      /// <summary>
      /// Liste wurde neu geladen
      /// </summary>
      /// <param name="newValue">Neue Liste</param>
      void Reloaded (IReadOnlyCollection<IBusinessObject> newValue);
   }
}
