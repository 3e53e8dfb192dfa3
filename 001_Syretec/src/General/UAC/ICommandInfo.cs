using Syretec.General.Messages;

namespace Syretec.General.UAC {
   /// <summary>
   /// Beschreibung eines Commands mit Möglichkeit der Zugriffskontrolle
   /// </summary>
   public interface ICommandInfo {
      /// <summary>
      /// Eindeutige ID des Commands
      /// </summary>
      long ID { get; }

      /// <summary>
      /// Gruppe mit dem die Berechtigung kontrolliert wird
      /// </summary>
      IUACGroupInfo Group { get; }

      /// <summary>
      /// Name des Commands
      /// </summary>
      UserMessage Name { get; }

      /// <summary>
      /// Beschreibung des Commands
      /// </summary>
      UserMessage Description { get; }
   }
}
