using System;
using System.Diagnostics;

namespace Syretec.General.Trace {
   /// <summary>
   /// Trace-Konfigurator
   /// </summary>
   public interface ITraceConfigurator {
      /// <summary>
      /// Konfiguriert den Trace-Level
      /// </summary>
      /// <param name="level">Trace-Level</param>
      void SetTraceLevel (TraceLevel level);
      /// <summary>
      /// Löscht alle Listenr aus der Source
      /// </summary>
      void ClearListeners ();
      /// <summary>
      /// Fügt einen neuen Listener zur Source hinzu
      /// </summary>
      /// <param name="listener">Listeneren welcher hinzugefügt werden soll</param>
      /// <param name="name">Name des Listeners</param>
      void AddListener (TraceListener listener, string name);
      /// <summary>
      /// Setzt Listener und Level
      /// </summary>
      /// <param name="listener">Listener</param>
      /// <param name="name">Name</param>
      /// <param name="level">Level</param>
      void SetListenerAndLevel (TraceListener listener, String name, TraceLevel level);
   }
}
