using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;

using Syretec.General.Exceptions;
using Syretec.General.Info;

namespace Syretec.General.Trace {
   /// <summary>
   /// Basis der Tracer pro Assembly: schreibt <see cref="TraceEntry"/>s über eine <see cref="TraceSource"/> in deren Listener.
   /// Ohne Konfiguration wird in eine Datei im Trace-Verzeichnis von <see cref="ApplicationInfo"/> geschrieben.
   /// Tracen wirft nie eine Exception zum Aufrufer.
   /// </summary>
   public class AssemblyTracer : IAssemblyTracer, ITraceConfigurator {
      /// <summary>
      /// Name of the file listener that is added when nothing else has been configured.
      /// </summary>
      public const string FILE_LISTENER_NAME = "File";
      /// <summary>
      /// Extension of the trace files; the file name is the tracer name followed by the date.
      /// </summary>
      public const string FILE_EXTENSION = ".trace";
      const string GENERIC_EVENT_NAME = "GenericEvent";

      readonly TraceSource source;
      readonly object syncRoot = new object ();
      /// <summary>
      /// The file listener is created on the first entry written, so a tracer that is configured
      /// before, or never writes, does not touch the file system.
      /// </summary>
      bool fileListenerPending = true;
      TraceListener fileListener;

      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="name">Name der Trace-Source, benennt auch die Trace-Datei</param>
      protected AssemblyTracer (string name) {
         // Information and above is written until SetTraceLevel says otherwise; method begin and end
         // are only written at Verbose.
         this.source = new TraceSource (name, SourceLevels.Information);
         // The DefaultTraceListener of a new source is dropped; its place is taken by the file.
         this.source.Listeners.Clear ();
         GenericEvent = ApplicationEventFactory.Instance.NewEvent (GENERIC_EVENT_NAME);
      }

      /// <summary>
      /// Event für Aufrufe, welche kein eigenes Application-Event haben
      /// </summary>
      public ApplicationEvent GenericEvent { get; }

      #region IAssemblyTracer

      /// <inheritdoc />
      public void TraceBeginFct (ApplicationEvent applicationEvent, TraceMethodRef method) {
         Write (TraceEventType.Verbose, () => TraceEntry.FromBeginFct (applicationEvent ?? GenericEvent, method));
      }

      /// <inheritdoc />
      public void TraceEndFct (ApplicationEvent applicationEvent, TraceMethodRef method, Exception ex) {
         Write (TraceEventType.Verbose, () => TraceEntry.FromEndFct (applicationEvent ?? GenericEvent, method, ex));
      }

      /// <inheritdoc />
      public void TraceBeginEvent (ApplicationEvent applicationEvent, Type callingClass) {
         // Begin and end of events are written at Information, so the short event IDs of the info
         // lines can be tied to the event names.
         Write (TraceEventType.Information, () => TraceEntry.FromBeginEvent (applicationEvent ?? GenericEvent, callingClass));
      }

      /// <inheritdoc />
      public void TraceBeginEvent (ApplicationEvent applicationEvent, Type callingClass, ApplicationEvent fromEvent) {
         Write (TraceEventType.Information, () => TraceEntry.FromBeginEvent (applicationEvent ?? GenericEvent, callingClass, fromEvent));
      }

      /// <inheritdoc />
      public void TraceEndEvent (ApplicationEvent applicationEvent, Type callingClass) {
         Write (TraceEventType.Information, () => TraceEntry.FromEndEvent (applicationEvent ?? GenericEvent, callingClass));
      }

      /// <inheritdoc />
      public void TraceInfo (ApplicationEvent applicationEvent, TraceMethodRef method, string format, params object[] parameters) {
         Write (TraceEventType.Information, () => TraceEntry.FromInfo (applicationEvent ?? GenericEvent, method, format, parameters));
      }

      /// <inheritdoc />
      public void TraceWarning (ApplicationEvent applicationEvent, TraceMethodRef method, string format, params object[] parameters) {
         Write (TraceEventType.Warning, () => TraceEntry.FromWarning (applicationEvent ?? GenericEvent, method, format, parameters));
      }

      /// <inheritdoc />
      public void TraceWarning (TraceMethodRef method, string format, params object[] parameters) {
         TraceWarning (GenericEvent, method, format, parameters);
      }

      /// <inheritdoc />
      public void TraceWarning (Type type, string format, params object[] parameters) {
         Write (TraceEventType.Warning, () => TraceEntry.FromWarning (GenericEvent, new TraceMethodRef (type), format, parameters));
      }

      /// <inheritdoc />
      public void TraceException (ApplicationEvent applicationEvent, TraceMethodRef method, Exception exception) {
         Write (TraceEventType.Error, () => TraceEntry.FromException (applicationEvent ?? GenericEvent, method, exception));
      }

      /// <inheritdoc />
      public void TraceException (TraceMethodRef method, Exception exception) {
         TraceException (GenericEvent, method, exception);
      }

      /// <inheritdoc />
      public void TraceException (Type type, Exception ex) {
         Write (TraceEventType.Error, () => TraceEntry.FromException (GenericEvent, new TraceMethodRef (type), ex));
      }

      /// <inheritdoc />
      public void TraceError (ApplicationEvent applicationEvent, TraceMethodRef method, string format, params object[] parrameters) {
         Write (TraceEventType.Error, () => TraceEntry.FromError (applicationEvent ?? GenericEvent, method, format, parrameters));
      }

      /// <inheritdoc />
      public void TraceError (TraceMethodRef method, string format, params object[] parrameters) {
         TraceError (GenericEvent, method, format, parrameters);
      }

      /// <inheritdoc />
      public void TraceError (Type type, string format, params object[] parameters) {
         Write (TraceEventType.Error, () => TraceEntry.FromError (GenericEvent, new TraceMethodRef (type), format, parameters));
      }

      #endregion

      /// <summary>
      /// Fehler tracen und die zugehörige <see cref="FatalErrorException"/> erzeugen
      /// </summary>
      /// <param name="method">Aufrufende Methode</param>
      /// <param name="errorTrace">Formatstring des Fehlers</param>
      /// <param name="parameters">Parameter-Liste</param>
      /// <returns>Exception, welche der Aufrufer wirft</returns>
      public FatalErrorException CreateErrorException (MethodBase method, string errorTrace, params object[] parameters) {
         return ExceptionHelper.CreateErrorException (this, method, errorTrace, parameters);
      }

      #region ITraceConfigurator

      /// <inheritdoc />
      public void SetTraceLevel (TraceLevel level) {
         this.source.Switch.Level = ToSourceLevels (level);
      }

      /// <inheritdoc />
      public void ClearListeners () {
         lock (this.syncRoot) {
            // Once listeners are configured, the file is no longer added on its own.
            this.fileListenerPending = false;
            this.source.Listeners.Clear ();
            if (this.fileListener != null) {
               this.fileListener.Close ();
               this.fileListener = null;
            }
         }
      }

      /// <inheritdoc />
      public void AddListener (TraceListener listener, string name) {
         if (listener == null) {
            throw new ArgumentNullException ("listener");
         }
         lock (this.syncRoot) {
            // The listener comes in addition to the trace file, which is part of the source from the start.
            EnsureFileListener ();
            listener.Name = name;
            this.source.Listeners.Add (listener);
         }
      }

      /// <inheritdoc />
      public void SetListenerAndLevel (TraceListener listener, String name, TraceLevel level) {
         ClearListeners ();
         AddListener (listener, name);
         SetTraceLevel (level);
      }

      #endregion

      static SourceLevels ToSourceLevels (TraceLevel level) {
         switch (level) {
            case TraceLevel.Off:
               return SourceLevels.Off;
            case TraceLevel.Error:
               return SourceLevels.Error;
            case TraceLevel.Warning:
               return SourceLevels.Warning;
            case TraceLevel.Info:
               return SourceLevels.Information;
            default:
               return SourceLevels.Verbose;
         }
      }

      /// <summary>
      /// Adds the file listener once; must be called under syncRoot.
      /// </summary>
      void EnsureFileListener () {
         if (!this.fileListenerPending) {
            return;
         }
         this.fileListenerPending = false;
         try {
            string fileName = string.Format (CultureInfo.InvariantCulture, "{0}.{1:yyyy-MM-dd}{2}", this.source.Name, DateTime.Now, FILE_EXTENSION);
            string path = Path.Combine (ApplicationInfo.Instance.DirectoryTrace.FullName, fileName);
            // The file is opened on the first write and appended to; if it is locked by another
            // process, the listener writes to a file with a prefixed name instead.
            this.fileListener = new TextWriterTraceListener (path, FILE_LISTENER_NAME);
            this.source.Listeners.Add (this.fileListener);
         } catch (Exception) {
            // Without a trace folder (e.g. no entry assembly or no access) the tracer stays without
            // a file; tracing must not fail the application.
            this.fileListener = null;
         }
      }

      /// <summary>
      /// Builds the entry only when its level is switched on and writes it to every listener as a
      /// block that <see cref="TraceEntry.FromTraceLines"/> reads back: marker line, info line,
      /// message lines.
      /// </summary>
      void Write (TraceEventType eventType, Func<TraceEntry> createEntry) {
         try {
            if (!this.source.Switch.ShouldTrace (eventType)) {
               return;
            }
            TraceEntry entry = createEntry ();

            string message = entry.GetMessageLine ();
            string text = TraceEntry.TRACE_LINE_START + Environment.NewLine + entry.GetInfoLine ();
            if (!string.IsNullOrEmpty (message)) {
               text += Environment.NewLine + message;
            }

            TraceListener[] listeners;
            lock (this.syncRoot) {
               EnsureFileListener ();
               listeners = new TraceListener[this.source.Listeners.Count];
               this.source.Listeners.CopyTo (listeners, 0);
            }

            foreach (TraceListener listener in listeners) {
               WriteToListener (listener, eventType, text);
            }
         } catch (Exception) {
            // Tracing never throws into the caller: a missing event or method, or a format that
            // cannot be built, loses this entry only.
         }
      }

      void WriteToListener (TraceListener listener, TraceEventType eventType, string text) {
         try {
            if ((listener.Filter != null) &&
                !listener.Filter.ShouldTrace (null, this.source.Name, eventType, 0, text, null, null, null)) {
               return;
            }
            if (listener.IsThreadSafe) {
               listener.WriteLine (text);
               listener.Flush ();
            } else {
               lock (listener) {
                  listener.WriteLine (text);
                  listener.Flush ();
               }
            }
         } catch (Exception) {
            // A failing listener must not keep the others from writing.
         }
      }
   }
}
