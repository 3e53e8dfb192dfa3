using System;
using Syretec.General.Messages;

namespace Syretec.General.UAC {
   /// <summary>
   /// Technische Interface um alle Forms und Kommandos zu verwalten
   /// </summary>
   public interface IUACModuleInfo {
      /// <summary>
      /// ID der Gruppe
      /// </summary>
      String ID { get; }

      /// <summary>
      /// Name
      /// </summary>
      UserMessage Name { get; }

      /// <summary>
      /// Beschreibung
      /// </summary>
      UserMessage Description { get; }
   }
}
