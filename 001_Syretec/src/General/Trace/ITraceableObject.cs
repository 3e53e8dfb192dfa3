using System;

namespace Syretec.General.Trace {
   /// <summary>
   /// Interface für ein Traceable Object welches eine eigene ID besitzt
   /// </summary>
   public interface ITraceableObject {
      /// <summary>
      /// Traceable-ID für diese Klasse
      /// </summary>
      string TraceObjectID { get; }
   }
}
