/*
 * A group with its info, its child groups, its own forms and commands, and separate AllForms and
 * AllCommands collections.
 */
namespace Syretec.General.UAC {
   public interface IUACGroup {
      IUACGroupInfo Info { get; }
      /// <summary>
      /// Child groups let groups nest into a tree.
      /// </summary>
      System.Collections.Generic.IEnumerable<IUACGroup> Groups { get; }
      System.Collections.Generic.IEnumerable<IFormInfo> Forms { get; }
      System.Collections.Generic.IEnumerable<ICommandInfo> Commands { get; }
      System.Collections.Generic.IEnumerable<IFormInfo> AllForms { get; }
      System.Collections.Generic.IEnumerable<ICommandInfo> AllCommands { get; }
   }
}
