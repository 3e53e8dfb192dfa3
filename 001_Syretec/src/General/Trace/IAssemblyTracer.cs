using System;



namespace Syretec.General.Trace {
   /// <summary>
   /// Trace-Interface
   /// </summary>
   public interface IAssemblyTracer {
      /// <summary>
      /// Beginn einer Funktion
      /// </summary>
      /// <param name="applicationEvent">Application-Event</param>
      /// <param name="method">Aufgrufende Methode</param>
      void TraceBeginFct (ApplicationEvent applicationEvent, TraceMethodRef method);
      /// <summary>
      /// Ende einer Funktion
      /// </summary>
      /// <param name="applicationEvent">Application-Event</param>
      /// <param name="method">Aufgrufende Methode</param>
      /// <param name="ex"></param>
      void TraceEndFct (ApplicationEvent applicationEvent, TraceMethodRef method, Exception ex);

      /// <summary>
      /// Beginn eines Events
      /// </summary>
      /// <param name="applicationEvent">Application-Event</param>
      /// <param name="callingClass">Aufgrufende Klasse</param>
      void TraceBeginEvent (ApplicationEvent applicationEvent, Type callingClass);
      /// <summary>
      /// Beginn eines Events
      /// </summary>
      /// <param name="applicationEvent">Application-Event</param>
      /// <param name="callingClass">Aufgrufende Klasse</param>
      /// <param name="fromEvent">Vorgängeraktion</param>
      void TraceBeginEvent (ApplicationEvent applicationEvent, Type callingClass, ApplicationEvent fromEvent);
      /// <summary>
      /// Ende einer Events
      /// </summary>
      /// <param name="applicationEvent">Application-Event</param>
      /// <param name="callingClass">Aufgrufende Klasse</param>
      void TraceEndEvent (ApplicationEvent applicationEvent, Type callingClass);

      /// <summary>
      /// Informationsausgabe
      /// </summary>
      /// <param name="applicationEvent">Application-Event</param>
      /// <param name="method">Aufgrufende Methode</param>
      /// <param name="format">Formatstring</param>
      /// <param name="parameters">Parameter-Liste</param>
      void TraceInfo (ApplicationEvent applicationEvent, TraceMethodRef method, string format, params object[] parameters);

      /// <summary>
      /// Warnung ausgeben mit Event und Methoden-Referenz
      /// </summary>
      /// <param name="applicationEvent">Application-Event</param>
      /// <param name="method">Aufgrufende Methode</param>
      /// <param name="format">Formatstring</param>
      /// <param name="parameters">Parameter-Liste</param>
      void TraceWarning (ApplicationEvent applicationEvent, TraceMethodRef method, string format, params object[] parameters);
      /// <summary>
      /// Warnung ausgeben: Methoden-Referenz
      /// </summary>
      /// <param name="method">Aufrufende Methode</param>
      /// <param name="format">Formatstring</param>
      /// <param name="parameters">Parameter-Liste</param>
      void TraceWarning (TraceMethodRef method, string format, params object[] parameters);
      /// <summary>
      /// Warnung ausgeben: Typ-Referenz
      /// </summary>
      /// <param name="type">Typ</param>
      /// <param name="format">Formatstring</param>
      /// <param name="parameters">Parameter-Liste</param>
      void TraceWarning (Type type, string format, params object[] parameters);

      /// <summary>
      /// Exception ausgeben mit Event und Methoden-Referenz
      /// </summary>
      /// <param name="applicationEvent">Application-Event</param>
      /// <param name="method">Aufrufende Methode</param>
      /// <param name="exception">Exception-Wert</param>
      void TraceException (ApplicationEvent applicationEvent, TraceMethodRef method, Exception exception);
      /// <summary>
      /// Exception ausgeben: Typ-Referenz
      /// </summary>
      /// <param name="method">Aufrufende Methode</param>
      /// <param name="exception">Exception-Wert</param>
      void TraceException (TraceMethodRef method, Exception exception);
      /// <summary>
      /// Exception ausgeben: Typ-Referenz
      /// </summary>
      /// <param name="type">Typ</param>
      /// <param name="ex">Exception-Wert</param>
      void TraceException (Type type, Exception ex);

      /// <summary>
      /// Fehlermeldungsausgabe
      /// </summary>
      /// <param name="applicationEvent">Application-Event</param>
      /// <param name="method">Aufgrufende Methode</param>
      /// <param name="format">Formatstring</param>
      /// <param name="parrameters">Parameter-Liste</param>
      void TraceError (ApplicationEvent applicationEvent, TraceMethodRef method, string format, params object[] parrameters);
      /// <summary>
      /// Fehlermeldungsausgabe: Methoden-Referenz
      /// </summary>
      /// <param name="method">Aufgrufende Methode</param>
      /// <param name="format">Formatstring</param>
      /// <param name="parrameters">Parameter-Liste</param>
      void TraceError (TraceMethodRef method, string format, params object[] parrameters);
      /// <summary>
      /// Fehlermeldungsausgabe: Typ-Referenz
      /// </summary>
      /// <param name="type">Typ</param>
      /// <param name="format">Formatstring</param>
      /// <param name="parameters">Parameter-Liste</param>
      void TraceError (Type type, string format, params object[] parameters);
   }
}
