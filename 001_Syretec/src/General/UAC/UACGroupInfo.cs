/*
 * Describes one access-control group with a string ID, a localized name and description, and a
 * place in the tree given either by a module or by a parent group.
 */
using Syretec.General.Messages;

namespace Syretec.General.UAC {
	public class UACGroupInfo : IUACGroupInfo {
		private readonly string id;
		private readonly IUACGroupInfo parentGroup;
		private readonly IUACModuleInfo module;
		private readonly UserMessage name;
		private readonly UserMessage description;

		/// <summary>
		/// Each public constructor passes null for the other link, so only one of the two is set;
		/// passing a null module leaves both null, and UACConfigBuilder rejects that.
		/// </summary>
		private UACGroupInfo(IUACModuleInfo module, IUACGroupInfo parentGroup, string id, UserMessage name, UserMessage description) {
			this.module = module;
			this.parentGroup = parentGroup;
			this.id = id;
			this.name = name;
			this.description = description;
		}

		public UACGroupInfo(IUACModuleInfo module, string id, UserMessage name, UserMessage description)
			: this(module, null, id, name, description) { }

		public UACGroupInfo(IUACGroupInfo parentGroup, string id, UserMessage name, UserMessage description)
			: this(null, parentGroup, id, name, description) { }

		public string ID {
			get { return id; }
		}

		public IUACModuleInfo ModuleInfo {
			get { return module; }
		}

		public IUACGroupInfo ParentGroup {
			get { return parentGroup; }
		}

		public UserMessage Name {
			get { return this.name; }
		}

		public UserMessage Description {
			get { return this.description; }
		}
	}
}
