/*
 * A module with its info, its groups, and the AllForms and AllCommands collections.
 */
namespace Syretec.General.UAC {
   public interface IUACModule {
      IUACModuleInfo Info { get; }
      System.Collections.Generic.IEnumerable<IUACGroup> Groups { get; }
      System.Collections.Generic.IEnumerable<IFormInfo> AllForms { get; }
      System.Collections.Generic.IEnumerable<ICommandInfo> AllCommands { get; }
   }
}
