using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Syretec.General.Trace
{
    /// <summary>
    ///   Represents an entry in a trace.
    /// </summary>

    public class TraceEntry
    {
        /// <summary>
        ///   Marks the start of a trace entry.
        /// </summary>
        public const string TRACE_LINE_START = "->TraceLine";

        /// <summary>
        ///     Standard time stamp format used in all trace file logs
        /// </summary>
        public const string TIME_STAMP_FORMAT = "yyyy-MM-dd HH:mm:ss.fff";
        /// <summary>
        /// The info line is split on this character, so a field value containing '|' yields more
        /// than eight tokens and the line cannot be parsed back.
        /// </summary>
        static readonly char[] SEP_VERT = new char[] { '|' };

        /// <summary>
        /// A non-null message takes precedence over messageFormat and messageParameters in
        /// GetMessageLine.
        /// </summary>
        string messageFormat;
        object[] messageParameters;
        string message;

        #region Attributes defining where this entry was written

        /// <summary>
        ///   Obtains the ID of the event to which this trace entry belongs.
        /// </summary>
        /// <value>
        ///   Event ID
        /// </value>
        /// <description>
        ///   This is the ID of events generally supported in the trace system, not to be confused with a user-defined start/stop type of event.
        /// </description>

        public string EventID { get; private set; } = string.Empty;

        /// <summary>
        ///   Obtains the type of method that created this trace entry.
        /// </summary>
        /// <value>
        ///   Type Name of calling method
        /// </value>

        public string MethodType { get; private set; } = string.Empty;

        /// <summary>
        ///   Obtains the name of the method that created this trace entry.
        /// </summary>
        /// <value>
        ///   Name of calling method
        /// </value>

        public string MethodName { get; private set; } = string.Empty;

        /// <summary>
        ///   Gets the type name of the instance on which the trace entry was made.
        /// </summary>
        /// <value>
        ///   The type name of instance that producet the entry.
        /// </value>

        public string InstanceType { get; private set; } = string.Empty;

        /// <summary>
        ///   Gets the ID name of the instance on which the trace entry was made.
        /// </summary>
        /// <value>
        ///   The ID of the instance that producet the entry.
        /// </value>

        public string InstanceID { get; private set; } = string.Empty;

        #endregion

        /// <summary>
        ///   Obtains the result of running a method.
        /// </summary>
        /// <value>
        ///   Result of Method
        /// </value>

        public ResultType Result { get; private set; } = ResultType.None;

        /// <summary>
        /// Instances come only from the factories and FromTraceLines, so every entry has its
        /// EntryType set through one of these paths.
        /// </summary>
        private TraceEntry()
        {
        }

        /// <summary>
        ///   Gets the time that this record was created.
        /// </summary>
        /// <value>
        ///   Timestamp
        /// </value>

        public DateTime TimeStamp { get; private set; }

        /// <summary>
        ///   Gets the type of entry record.
        /// </summary>
        /// <value>
        ///   Entry Type
        /// </value>

        public TraceEntryType EntryType { get; private set; }

        /// <summary>
        ///   Gets a "typical" representation of the message, which is the result of formatting the format containing markers {0} etc. with the values provided for them.
        /// </summary>
        /// <returns>A <see cref="string" /> representing the formatted results of the message.</returns>

        public string GetMessageLine()
        {
            // A fixed message, set by a parsed entry, an exception or a failed end, wins over any
            // format and parameters.
            if (message != null)
                return message;
            if (string.IsNullOrEmpty(messageFormat))
                return string.Empty;
            // Without parameters the format is returned verbatim, so braces in a plain message do
            // not make string.Format throw.
            if ((messageParameters == null) ||
               (messageParameters.Length == 0))
                return messageFormat;
            // A format whose markers do not match the parameters would throw here; the catch turns
            // that into text so that tracing never throws.
            try
            {
                return
                   string.Format
                   (
                      CultureInfo.InvariantCulture,
                      messageFormat,
                      messageParameters
                   );
            }
            catch (Exception E)
            {
                return
                   "Fehler bei Ermittlung der Message: " + E.Message + ": " + messageFormat;
            }
        }

        /// <summary>
        ///   Gets a <em>preamble</em> to the message, consisting of a string representation of all data excepting the message.
        /// </summary>
        /// <returns>A <see cref="string" /> representing the <em>preamble</em>.</returns>

        public string GetInfoLine()
        {
            // The field order here must match the token indices read in FromTraceLines, and the
            // time stamp must use TIME_STAMP_FORMAT with the invariant culture, or parsing fails.
            return
               string.Format
               (
                  "{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}",
                  EntryType,
                  TimeStamp.ToString(TIME_STAMP_FORMAT, CultureInfo.InvariantCulture),
                  EventID,
                  MethodType,
                  MethodName,
                  InstanceType,
                  InstanceID,
                  Result
               );
        }

        /// <summary>
        ///   Creates a new <see cref="TraceEntry" /> from the information contained in a set of input lines assumed to be in the trace file format.
        /// </summary>
        /// <param name="traceLines">
        ///   An enumerable of strings assumed to be in the correct format.
        /// </param>
        /// <returns>A <see cref="TraceEntry" /> representing the contents of <paramref name="traceLines" />.</returns>

        public static TraceEntry FromTraceLines(IEnumerable<string> traceLines)
        {
            // The first line that is not TRACE_LINE_START becomes the info line, and all later
            // lines, including repeated markers, form the message.
            if (traceLines == null)
                throw new ArgumentNullException(nameof(traceLines));

            TraceEntry traceEntry = null;
            StringBuilder messageBuilder = new StringBuilder();

            foreach (string currentLine in traceLines)
            {
                if (traceEntry == null)
                {
                    // Marker lines are skipped only before the info line has been found.
                    if (currentLine == TRACE_LINE_START)
                        continue;

                    if (string.IsNullOrEmpty(currentLine))
                        throw new ArgumentOutOfRangeException(nameof(traceLines), "InfoLine ist leer");

                    string[] infoLineTokens = currentLine.Split(SEP_VERT);

                    // Exactly eight fields are required, matching GetInfoLine; for example
                    // "Info|2024-01-02 03:04:05.678|E1|T|M|IT|ID|None" has eight.
                    if (infoLineTokens.Length != 8)
                        throw new ArgumentOutOfRangeException(nameof(traceLines), $"Zeile {currentLine} hat {infoLineTokens.Length} Einträge, erwartet wurden 8");

                    // Enum.Parse and DateTime.ParseExact throw on an unknown name or a wrong time
                    // format, so bad input fails rather than yielding a partial entry.
                    traceEntry =
                       new TraceEntry
                       {
                           EntryType = (TraceEntryType) Enum.Parse(typeof(TraceEntryType), infoLineTokens[0]),
                           TimeStamp = DateTime.ParseExact(infoLineTokens[1], TIME_STAMP_FORMAT, CultureInfo.InvariantCulture),
                           EventID = infoLineTokens[2],
                           MethodType = infoLineTokens[3],
                           MethodName = infoLineTokens[4],
                           InstanceType = infoLineTokens[5],
                           InstanceID = infoLineTokens[6],
                           Result = (ResultType) Enum.Parse(typeof(ResultType), infoLineTokens[7])
                       };
                }
                else
                {
                    // Joins the lines with newlines and no trailing separator, so a single message
                    // line comes back unchanged.
                    if (messageBuilder.Length > 0)
                        messageBuilder.AppendLine();
                    messageBuilder.Append(currentLine);
                }
            }

            // An empty input, or one holding only marker lines, has no info line.
            if (traceEntry == null)
                throw new ArgumentOutOfRangeException(nameof(traceLines), "Kein Info-Zeile gefunden");

            // A parsed entry always has a non-null message, even an empty one, so GetMessageLine
            // never formats it again.
            traceEntry.message = messageBuilder.ToString();

            return traceEntry;
        }

        #region Factories

        /// <summary>
        ///   Creates an instance or a derived instance of <see cref="TraceEntry" /> defined by arguments passed to it.
        /// </summary>
        /// <param name="applicationEvent">
        ///   The event to use for the <see cref="EventID" />. May not be <see langword="null" />.
        /// </param>
        /// <param name="method">
        ///   Definition of method from where this record was created. May not be <see langword="null" />.
        /// </param>
        /// <returns>A reference to the created object.</returns>

        public static TraceEntry FromBeginFct(ApplicationEvent applicationEvent, TraceMethodRef method)
        {
            // SetTimeStampeEventId runs first, so a null event throws before the method reference
            // is checked.
            return
                new TraceEntry()
                {
                    EntryType = TraceEntryType.MethodStart
                }
                .SetTimeStampeEventId(applicationEvent)
                .SetMethod(method);
        }

        /// <summary>
        ///   Creates an instance or a derived instance of <see cref="TraceEntry" /> defined by arguments passed to it.
        /// </summary>
        /// <param name="applicationEvent">
        ///   The event to use for the <see cref="EventID" />. May not be <see langword="null" />.
        /// </param>
        /// <param name="method">
        ///   Definition of method from where this record was created. May not be <see langword="null" />.
        /// </param>
        /// <param name="ex">
        ///   Exception from end of method. May be <see langword="null" />.
        /// </param>
        /// <returns>A reference to the created object.</returns>

        public static TraceEntry FromEndFct(ApplicationEvent applicationEvent, TraceMethodRef method, Exception ex)
        {
            return
                new TraceEntry()
                {
                    EntryType = TraceEntryType.MethodEnd
                }
                .SetTimeStampeEventId(applicationEvent)
                .SetMethod(method)
                .SetException(ex);
        }

        /// <summary>
        ///   Creates an instance or a derived instance of <see cref="TraceEntry" /> defined by arguments passed to it.
        /// </summary>
        /// <param name="applicationEvent">
        ///   The event to use for the <see cref="EventID" />. May not be <see langword="null" />.
        /// </param>
        /// <param name="callingClass">
        ///   The type of method or source of the event. May not be <see langword="null" />.
        /// </param>
        /// <returns>A reference to the created object.</returns>

        public static TraceEntry FromBeginEvent(ApplicationEvent applicationEvent, Type callingClass)
        {
            // For events, the method fields hold the calling class name, the event name and the
            // event ID text rather than a real method.
            return
                new TraceEntry()
                {
                    EntryType = TraceEntryType.EventStart
                }
                .SetTimeStampeEventId(applicationEvent)
                .SetMethod(applicationEvent, callingClass, null);
        }

        /// <summary>
        ///   Creates an instance or a derived instance of <see cref="TraceEntry" /> defined by arguments passed to it.
        /// </summary>
        /// <param name="applicationEvent">
        ///   The event to use for the <see cref="EventID" />. May not be <see langword="null" />.
        /// </param>
        /// <param name="callingClass">
        ///   The type of method or source of the event. May not be <see langword="null" />.
        /// </param>
        /// <param name="fromEvent">
        ///   The event that caused this event. May be <see langword="null" />.
        /// </param>
        /// <returns>A reference to the created object.</returns>

        public static TraceEntry FromBeginEvent
        (
            ApplicationEvent applicationEvent,
            Type callingClass,
            ApplicationEvent fromEvent
        )
        {
            return
                new TraceEntry()
                {
                    EntryType = TraceEntryType.EventStart
                }
                .SetTimeStampeEventId(applicationEvent)
                .SetMethod(applicationEvent, callingClass, fromEvent);
        }

        /// <summary>
        ///   Creates an instance or a derived instance of <see cref="TraceEntry" /> defined by arguments passed to it.
        /// </summary>
        /// <param name="applicationEvent">
        ///   The event to use for the <see cref="EventID" />. May not be <see langword="null" />.
        /// </param>
        /// <param name="callingClass">
        ///   The type of method or source of the event. May not be <see langword="null" />.
        /// </param>
        /// <returns>A reference to the created object.</returns>

        public static TraceEntry FromEndEvent(ApplicationEvent applicationEvent, Type callingClass)
        {
            return
                new TraceEntry()
                {
                    EntryType = TraceEntryType.EventEnd
                }
                .SetTimeStampeEventId(applicationEvent)
                .SetMethod(applicationEvent, callingClass, null);
        }

        /// <summary>
        ///   Creates an instance or a derived instance of <see cref="TraceEntry" /> defined by arguments passed to it.
        /// </summary>
        /// <param name="applicationEvent">
        ///   The event to use for the <see cref="EventID" />. May not be <see langword="null" />.
        /// </param>
        /// <param name="method">
        ///   Definition of method from where this record was created. May be <see langword="null" />.
        /// </param>
        /// <param name="format">
        ///   The arguments of the trace message, formatted as {[index][,alignment][:formatstring]}
        /// </param>
        /// <param name="parameters">
        ///   The object to be formated.
        /// </param>
        /// <returns>A reference to the created object.</returns>

        public static TraceEntry FromInfo
        (
            ApplicationEvent applicationEvent,
            TraceMethodRef method,
            string format,
            object[] parameters
        )
        {
            return
                new TraceEntry()
                {
                    EntryType = TraceEntryType.Info
                }
                .SetTimeStampeEventId(applicationEvent)
                .SetOptionalMethod(method)
                .SetMessage(format, parameters);
        }

        /// <summary>
        ///   Creates an instance or a derived instance of <see cref="TraceEntry" /> defined by arguments passed to it.
        /// </summary>
        /// <param name="applicationEvent">
        ///   The event to use for the <see cref="EventID" />. May not be <see langword="null" />.
        /// </param>
        /// <param name="method">
        ///   Definition of method from where this record was created. May be <see langword="null" />.
        /// </param>
        /// <param name="format">
        ///   The arguments of the trace message, formatted as {[index][,alignment][:formatstring]}
        /// </param>
        /// <param name="parameters">
        ///   The object to be formated.
        /// </param>
        /// <returns>A reference to the created object.</returns>

        public static TraceEntry FromWarning
        (
            ApplicationEvent applicationEvent,
            TraceMethodRef method,
            string format,
            object[] parameters
        )
        {
            return
                new TraceEntry()
                {
                    EntryType = TraceEntryType.Warning
                }
                .SetTimeStampeEventId(applicationEvent)
                .SetOptionalMethod(method)
                .SetMessage(format, parameters);
        }


        /// <summary>
        ///   Creates an instance or a derived instance of <see cref="TraceEntry" /> defined by arguments passed to it.
        /// </summary>
        /// <param name="applicationEvent">
        ///   The event to use for the <see cref="EventID" />. May not be <see langword="null" />.
        /// </param>
        /// <param name="method">
        ///   Definition of method from where this record was created. May be <see langword="null" />.
        /// </param>
        /// <param name="exception">
        ///   The exception value to be formated.
        /// </param>
        /// <returns>A reference to the created object.</returns>

        public static TraceEntry FromException(ApplicationEvent applicationEvent, TraceMethodRef method, Exception exception)
        {
            return
                new TraceEntry()
                {
                    EntryType = TraceEntryType.Error
                }
                .SetTimeStampeEventId(applicationEvent)
                .SetOptionalMethod(method)
                .SetMessage(exception);
        }

        /// <summary>
        ///   Creates an instance or a derived instance of <see cref="TraceEntry" /> defined by arguments passed to it.
        /// </summary>
        /// <param name="applicationEvent">
        ///   The event to use for the <see cref="EventID" />. May not be <see langword="null" />.
        /// </param>
        /// <param name="method">
        ///   Definition of method from where this record was created. May be <see langword="null" />.
        /// </param>
        /// <param name="format">
        ///   The arguments of the trace message, formatted as {[index][,alignment][:formatstring]}
        /// </param>
        /// <param name="parrameters">
        ///   The object to be formated.
        /// </param>
        /// <returns>A reference to the created object.</returns>

        public static TraceEntry FromError(ApplicationEvent applicationEvent, TraceMethodRef method, string format, object[] parrameters)
        {
            return
                new TraceEntry()
                {
                    EntryType = TraceEntryType.Error
                }
                .SetTimeStampeEventId(applicationEvent)
                .SetOptionalMethod(method)
                .SetMessage(format, parrameters);
        }

        #endregion

        #region Set Methods

        /// <summary>
        /// The time stamp is UTC, and GetInfoLine writes it without any zone marker.
        /// </summary>
        private TraceEntry SetTimeStampeEventId(ApplicationEvent applicationEvent)
        {
            if (applicationEvent == null)
                throw new ArgumentNullException(nameof(applicationEvent));
            TimeStamp = DateTime.UtcNow;
            EventID = applicationEvent.EventIdShortName;
            return this;
        }

        private TraceEntry SetMethod(ApplicationEvent applicationEvent, Type callingClass, ApplicationEvent fromEvent)
        {
            if (applicationEvent == null)
                throw new ArgumentNullException(nameof(applicationEvent));
            if (callingClass == null)
                throw new ArgumentNullException(nameof(callingClass));

            MethodType = callingClass.Name;
            MethodName = applicationEvent.EventName;
            InstanceType = applicationEvent.EventIdText;

            // Only an entry with a triggering event gets an InstanceID and a message; otherwise
            // both keep their empty defaults.
            if (fromEvent != null)
            {
                InstanceID = fromEvent.EventIdText;
                messageFormat = @"Ausgelöst durch Ereignis {0}";
                // The event object is formatted through its own ToString when GetMessageLine runs,
                // not when this entry is created.
                messageParameters = new object[] { fromEvent };
            }

            return this;
        }

        private TraceEntry SetMethod(TraceMethodRef method)
        {
            if (method == null)
                throw new ArgumentNullException(nameof(method));

            MethodType = method.MethodTypeName;
            MethodName = method.MethodName;
            InstanceType = method.InstanceTypeName;
            InstanceID = method.InstanceID;

            return this;
        }

        private TraceEntry SetOptionalMethod(TraceMethodRef method)
        {
            return method == null ? this : SetMethod(method);
        }

        private TraceEntry SetException(Exception ex)
        {
            // A null exception means success, so a method end without an exception is always
            // recorded as OK.
            if (ex == null)
            {
                Result = ResultType.OK;
            }
            else
            {
                Result = ResultType.Failed;
                // Records only the exception type; the exception message and stack trace are not
                // kept.
                message = string.Format(@"Fehlgeschlagen wegen Exception {0}", ex.GetType());
            }

            return this;
        }

        /// <summary>
        /// Formatting is deferred until GetMessageLine, so a null or empty format simply gives an
        /// empty message.
        /// </summary>
        private TraceEntry SetMessage(string message, object[] parameters)
        {
            messageFormat = message;
            messageParameters = parameters;
            return this;
        }

        private TraceEntry SetMessage(Exception exception)
        {
            if (exception == null)
                throw new ArgumentNullException(nameof(exception));
            // The full ToString output includes the stack trace and can span several lines, which
            // FromTraceLines reads back as message lines.
            message = exception.ToString();
            return this;
        }

        #endregion
    }
}
