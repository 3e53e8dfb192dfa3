using System;

using Syretec.General.Messages;

namespace Syretec.General.UAC {
   /// <summary>
   /// Informationen zu einer Berechtigungsgruppe
   /// </summary>
   public interface IUACGroupInfo {
      /// <summary>
      /// ID der Gruppe
      /// </summary>
      String ID { get; }

      /// <summary>
      /// Modul-Info
      /// </summary>
      IUACModuleInfo ModuleInfo { get; }

      /// <summary>
      /// Liste der Gruppen aufsteigend zur Wurzel, null wenn Wurzelmodul
      /// </summary>
      IUACGroupInfo ParentGroup { get; }

      /// <summary>
      /// Name der Gruppe
      /// </summary>
      UserMessage Name { get; }

      /// <summary>
      /// Beschreibung
      /// </summary>
      UserMessage Description { get; }
   }
}
