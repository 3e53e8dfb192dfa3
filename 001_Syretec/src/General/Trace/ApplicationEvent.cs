using System;
using System.Globalization;

using Syretec.General.Communication;

namespace Syretec.General.Trace {
   /// <summary>
   /// Ereignis der Applikation (z.B. eine Benutzeraktion), zu welchem alle Trace-Einträge der ausgelösten Verarbeitung gehören
   /// </summary>
   [Serializable]
   public class ApplicationEvent : IApplicationEvent {
      /// <summary>
      /// Number of leading characters of the ID text that make up the short name written in every trace line.
      /// </summary>
      const int SHORT_NAME_LENGTH = 8;

      readonly Guid eventId;
      readonly string eventName;

      /// <summary>
      /// Konstruktor, Instanzen kommen aus der <see cref="ApplicationEventFactory"/>
      /// </summary>
      /// <param name="eventId">Eindeutige ID</param>
      /// <param name="eventName">Name des Events</param>
      internal ApplicationEvent (Guid eventId, string eventName) {
         this.eventId = eventId;
         // A missing name is written as empty text, so the trace line keeps its eight fields.
         this.eventName = eventName ?? string.Empty;
      }

      /// <summary>
      /// Eindeutige ID des Events
      /// </summary>
      public Guid EventId => this.eventId;

      /// <summary>
      /// Name des Events
      /// </summary>
      public string EventName => this.eventName;

      /// <summary>
      /// Eindeutige ID als Text
      /// </summary>
      public string EventIdText => this.eventId.ToString ("N", CultureInfo.InvariantCulture);

      /// <summary>
      /// Kurzform der ID, welche in jeder Trace-Zeile steht; der Beginn des Events verbindet sie mit <see cref="EventIdText"/>
      /// </summary>
      public string EventIdShortName => EventIdText.Substring (0, SHORT_NAME_LENGTH);

      /// <inheritdoc />
      public ApplicationEvent CreateApplicationEvent () {
         // The receiver works on under the same event, so client and server traces of one action
         // carry the same ID.
         return this;
      }

      /// <inheritdoc />
      public override string ToString () {
         return string.Format (CultureInfo.InvariantCulture, "{0} [{1}]", this.eventName, EventIdText);
      }
   }
}
