/*
 * Collects forms and commands, files each under its group, and links every group to its parent
 * group or to its module, creating each definition the first time it is met. CreateModules then
 * turns these mutable definitions into an immutable tree of UACModule and UACGroup nodes. Only
 * groups reached from some form or command, together with their ancestors, appear in the result; a
 * module or group with nothing beneath it is left out.
 */
using System.Collections.Generic;
using System.Reflection;
using Syretec.General.Exceptions;

namespace Syretec.General.UAC {
	internal class UACConfigBuilder {
		/// <summary>
		/// Keyed by the info objects' own equality; UACGroupInfo and UACModuleInfo do not override
		/// Equals, so for them one instance means one node.
		/// </summary>
		private readonly Dictionary<IUACModuleInfo, ModuleDefinition> modules;
		private readonly Dictionary<IUACGroupInfo, GroupDefinition> groups;

		public UACConfigBuilder() {
			this.modules = new Dictionary<IUACModuleInfo, ModuleDefinition>();
			this.groups = new Dictionary<IUACGroupInfo, GroupDefinition>();
		}

		private ModuleDefinition GetModuleDefinition(IUACModuleInfo module) {
			ModuleDefinition existingModule;

			if (modules.TryGetValue(module, out existingModule)) {
				return existingModule;
			}

			ModuleDefinition newModule = new ModuleDefinition(module);
			modules.Add(module, newModule);
			return newModule;
		}

		private GroupDefinition GetGroupDefinition(IUACGroupInfo group) {
			GroupDefinition existingGroup;

			if (groups.TryGetValue(group, out existingGroup)) {
				return existingGroup;
			}

			GroupDefinition newGroup = new GroupDefinition(group);
			// The group is registered before it is linked upward, so any later lookup returns this
			// same definition and the group is attached to its parent or module exactly once.
			groups.Add(group, newGroup);

			// ParentGroup takes precedence over ModuleInfo; the recursive call walks up the chain,
			// creating missing ancestors, until it reaches a group that has a module.
			if (group.ParentGroup != null) {
				GetGroupDefinition(group.ParentGroup).AddGroup(newGroup);
			}
			else if (group.ModuleInfo != null) {
				GetModuleDefinition(group.ModuleInfo).AddGroup(newGroup);
			}
			else {
				// Throws when a group has neither a parent nor a module, because it cannot be
				// placed anywhere in the tree.
				throw ExceptionHelper.CreateErrorException(Tracer.Instance, MethodInfo.GetCurrentMethod(), "Für die Gruppe {0} ist werder ein Parent noch ein Moduel definiert", group.ID);
			}

			return newGroup;
		}

		/// <summary>
		/// Child groups are built first, so the UACGroup constructor can roll their forms and
		/// commands into its own totals.
		/// </summary>
		private static UACGroup CreateGroup(GroupDefinition groupDef) {
			List<UACGroup> groups = new List<UACGroup>();
			foreach (GroupDefinition group in groupDef.Groups) {
				groups.Add(CreateGroup(group));
			}

			return new UACGroup(groupDef.Info, groups, groupDef.Forms, groupDef.Commands);
		}

		private static UACModule CreateModule(ModuleDefinition moduleDef) {
			List<UACGroup> groups = new List<UACGroup>();
			foreach (GroupDefinition group in moduleDef.Groups) {
				groups.Add(CreateGroup(group));
			}

			return new UACModule(moduleDef.Info, groups);
		}

		public void AddForm(IFormInfo form) {
			GroupDefinition group = GetGroupDefinition(form.Group);
			group.AddForm(form);
		}

		public void AddCommand(ICommandInfo command) {
			GroupDefinition group = GetGroupDefinition(command.Group);
			group.AddCommand(command);
		}

		/// <summary>
		/// Example: form F in group B, whose parent A belongs to module M, gives one UACModule M
		/// that holds A, which holds B, which holds F.
		/// </summary>
		public IEnumerable<UACModule> CreateModules() {
			List<UACModule> modules = new List<UACModule>();

			foreach (ModuleDefinition module in this.modules.Values) {
				modules.Add(CreateModule(module));
			}
			return modules;
		}

		private class GroupDefinition {
			private readonly IUACGroupInfo info;
			private readonly List<GroupDefinition> groups;
			private readonly List<IFormInfo> forms;
			private readonly List<ICommandInfo> commands;

			public GroupDefinition(IUACGroupInfo info) {
				this.info = info;
				this.groups = new List<GroupDefinition>();
				this.forms = new List<IFormInfo>();
				this.commands = new List<ICommandInfo>();
			}

			public void AddGroup(GroupDefinition group) {
				this.groups.Add(group);
			}

			public void AddForm(IFormInfo form) {
				this.forms.Add(form);
			}

			public void AddCommand(ICommandInfo command) {
				this.commands.Add(command);
			}
			#region Properties
			public IUACGroupInfo Info {
				get { return info; }
			}

			public IEnumerable<GroupDefinition> Groups {
				get { return groups; }
			}

			public IEnumerable<IFormInfo> Forms {
				get { return forms; }
			}

			public IEnumerable<ICommandInfo> Commands {
				get { return commands; }
			}
			#endregion
		}

		private class ModuleDefinition {
			private readonly IUACModuleInfo info;
			private readonly List<GroupDefinition> groups;

			public ModuleDefinition(IUACModuleInfo info) {
				this.info = info;
				this.groups = new List<GroupDefinition>();
			}

			public void AddGroup(GroupDefinition group) {
				this.groups.Add(group);
			}
			#region Properties
			public IUACModuleInfo Info {
				get { return info; }
			}

			public IEnumerable<GroupDefinition> Groups {
				get { return groups; }
			}
			#endregion
		}
	}
}
