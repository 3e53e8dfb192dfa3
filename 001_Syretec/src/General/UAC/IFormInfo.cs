using System;

using Syretec.General.Messages;

namespace Syretec.General.UAC {
   /// <summary>
   /// Informationen für Formulare welche auf einfache Weise zum Einstellen der Berechtigungsabfrage verwendet wird
   /// </summary>
   public interface IFormInfo {
      /// <summary>
      /// Gruppe mit dem die Berechtigung kontrolliert wird
      /// </summary>
      IUACGroupInfo Group { get; }

      /// <summary>
      /// Eindeutige ID des Forms
      /// </summary>
      long ID { get; }

      /// <summary>
      /// Eindeutiger Vertragsname des Forms
      /// </summary>
      String ContractName { get; }

      /// <summary>
      /// Name des Forms
      /// </summary>
      UserMessage Name { get; }

      /// <summary>
      /// Beschreibung des Forms
      /// </summary>
      UserMessage Description { get; }
   }
}
