/*
 * Describes a top-level access-control module by a string ID and a localized name and description;
 * UACGroupInfo points to it, and UACConfigBuilder uses it as a dictionary key.
 */
using Syretec.General.Messages;

namespace Syretec.General.UAC {
	public class UACModuleInfo : IUACModuleInfo {
		private readonly string id;
		private readonly UserMessage name;
		private readonly UserMessage description;

		public UACModuleInfo(string id, UserMessage name, UserMessage description) {
			this.id = id;
			this.name = name;
			this.description = description;
		}

		public string ID {
			get { return id; }
		}

		public UserMessage Name {
			get { return this.name; }
		}

		public UserMessage Description {
			get { return this.description; }
		}
	}
}
