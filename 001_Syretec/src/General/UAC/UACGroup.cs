/*
 * Immutable node of the access-control tree. It holds a group's own forms and commands, its child
 * groups, and flattened totals that are computed once at construction.
 */
using System.Collections.Generic;

namespace Syretec.General.UAC {
	internal class UACGroup : IUACGroup {
		private readonly IUACGroupInfo info;
		private readonly List<UACGroup> groups;
		private readonly List<ICommandInfo> commands;
		private readonly List<IFormInfo> forms;
		private readonly List<ICommandInfo> allCommands;
		private readonly List<IFormInfo> allForms;

		public UACGroup(IUACGroupInfo info, IEnumerable<UACGroup> groups, IEnumerable<IFormInfo> forms, IEnumerable<ICommandInfo> commands) {
			this.info = info;
			this.groups = new List<UACGroup>(groups);
			this.forms = new List<IFormInfo>(forms);
			// The totals start from this group's own entries and then add each child's totals in
			// child order: own form F1 plus a child with F2 gives AllForms [F1, F2].
			this.allForms = new List<IFormInfo>(this.forms);
			this.commands = new List<ICommandInfo>(commands);
			this.allCommands = new List<ICommandInfo>(this.commands);

			// Each child's totals already include its descendants, so one level of AddRange covers
			// the whole subtree.
			foreach (UACGroup group in this.groups) {
				this.allForms.AddRange(group.AllForms);
				this.allCommands.AddRange(group.AllCommands);
			}
		}
		#region Properties
		public IUACGroupInfo Info {
			get { return info; }
		}

		public IEnumerable<IUACGroup> Groups {
			get { return groups; }
		}

		public IEnumerable<IFormInfo> Forms {
			get { return forms; }
		}

		public IEnumerable<IFormInfo> AllForms {
			get { return allForms; }
		}

		public IEnumerable<ICommandInfo> Commands {
			get { return commands; }
		}

		public IEnumerable<ICommandInfo> AllCommands {
			get { return allCommands; }
		}
		#endregion

	}
}
