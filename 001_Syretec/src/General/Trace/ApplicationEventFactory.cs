using System;

namespace Syretec.General.Trace {
   /// <summary>
   /// Erzeugt neue Application-Events
   /// </summary>
   public sealed class ApplicationEventFactory {
      /// <summary>
      /// Singleton
      /// </summary>
      public static ApplicationEventFactory Instance { get; } = new ApplicationEventFactory ();

      ApplicationEventFactory () {
      }

      /// <summary>
      /// Neues Event mit eigener, eindeutiger ID erzeugen
      /// </summary>
      /// <param name="eventName">Name des Events, z.B. die auslösende Aktion</param>
      /// <returns>Neues Event</returns>
      public ApplicationEvent NewEvent (string eventName) {
         return new ApplicationEvent (Guid.NewGuid (), eventName);
      }
   }
}
