/*
 * Immutable top node of the access-control tree: a module's groups, plus all forms and commands
 * found anywhere below them.
 */
using System.Collections.Generic;

namespace Syretec.General.UAC {
	internal class UACModule : IUACModule {
		private readonly IUACModuleInfo info;
		private readonly List<UACGroup> groups;
		private readonly List<IFormInfo> allForms;
		private readonly List<ICommandInfo> allCommands;

		public UACModule(IUACModuleInfo info, IEnumerable<UACGroup> groups) {
			this.info = info;
			this.groups = new List<UACGroup>(groups);
			// A module has no entries of its own, so its totals start empty and become the
			// concatenation of each group's totals in group order.
			this.allForms = new List<IFormInfo>();
			this.allCommands = new List<ICommandInfo>();
			foreach (UACGroup group in this.groups) {
				this.allForms.AddRange(group.AllForms);
				this.allCommands.AddRange(group.AllCommands);
			}
		}
		#region Properties
		public IUACModuleInfo Info {
			get { return info; }
		}

		public IEnumerable<IUACGroup> Groups {
			get { return groups; }
		}

		public IEnumerable<IFormInfo> AllForms {
			get { return allForms; }
		}

		public IEnumerable<ICommandInfo> AllCommands {
			get { return allCommands; }
		}
		#endregion
	}
}
