using System.Collections.Generic;

namespace Syretec.General.UAC {
   /// <summary>
   /// Configuration des User-Account-Containments
   /// </summary>
   public interface IUACConfig {
      /// <summary>
      /// Liste von Modeuln
      /// </summary>
      IEnumerable<IUACModule> Modules { get; }

      /// <summary>
      /// Liste von allen Formularen im gesamten UAC-Containment
      /// </summary>
      IEnumerable<IFormInfo> AllForms { get; }

      /// <summary>
      /// Liste von allen Commands im gesamten UAC-Containment
      /// </summary>
      IEnumerable<ICommandInfo> AllCommands { get; }

      /// <summary>
      /// CommandInfo nach ContractName holen
      /// </summary>
      /// <param name="contractName">Gesuchter Command-ContractName</param>
      /// <returns>Command-Info, null falls nicht verfügbar</returns>
      ICommandInfo GetCommandByContractName (string contractName);

      /// <summary>
      /// CommandInfo nach ID holen
      /// </summary>
      /// <param name="id">Gesuchte ID vom Command</param>
      /// <returns>Command-Info, null falls nicht verfügbar</returns>
      ICommandInfo GetCommandById (long id);

      /// <summary>
      /// FormInfo nach ContractName holen
      /// </summary>
      /// <param name="contractName">Gesuchter Form-ContractName</param>
      /// <returns>Form-Info, null falls nicht verfügbar</returns>
      IFormInfo GetFormByContractName (string contractName);

      /// <summary>
      /// FormInfo nach ID holen
      /// </summary>
      /// <param name="id">Gesuchte Form-ID</param>
      /// <returns>Form-Info, null falls nicht verfügbar</returns>
      IFormInfo GetFormById (long id);

      /// <summary>
      /// CommandInfo nach ContractName TryGet
      /// </summary>
      /// <param name="contractName"></param>
      /// <param name="commandInfo"></param>
      /// <returns></returns>
      bool TryGetCommandByContractName (string contractName, out ICommandInfo commandInfo);

      /// <summary>
      /// CommandInfo nach ID TryGet
      /// </summary>
      /// <param name="id"></param>
      /// <param name="commandInfo"></param>
      /// <returns></returns>
      bool TryGetCommandById (long id, out ICommandInfo commandInfo);

      /// <summary>
      /// FormInfo nach ContractName TryGet
      /// </summary>
      /// <param name="contractName"></param>
      /// <param name="formInfo"></param>
      /// <returns></returns>
      bool TryGetFormByContranctName (string contractName, out IFormInfo formInfo);

      /// <summary>
      /// FormInfo nach ID TryGet
      /// </summary>
      /// <param name="id"></param>
      /// <param name="formInfo"></param>
      /// <returns></returns>
      bool TryGetFormById (long id, out IFormInfo formInfo);
   }
}
