/*
 * Describes one form in the access-control tree: the group that owns it, a localized name and
 * description, and an ID kept both as the given string and as its parsed number.
 */
using Syretec.General.Messages;
using System.Globalization;

namespace Syretec.General.UAC {
	public class FormInfo : IFormInfo {
		private readonly IUACGroupInfo group;
		private readonly long id;
		private readonly string contractName;
		private readonly UserMessage name;
		private readonly UserMessage description;

		public FormInfo(IUACGroupInfo group, string id, UserMessage name, UserMessage description) {
			this.group = group;
			// The raw string is kept as ContractName, so "0042" gives ContractName "0042" but ID
			// 42; UACConfig turns contract names back into IDs by parsing them again.
			this.contractName = id;
			this.id = long.Parse(id, CultureInfo.InvariantCulture);
			this.name = name;
			this.description = description;
		}

		public IUACGroupInfo Group {
			get {
				return group;
			}
		}

		public long ID {
			get {
				return this.id;
			}
		}

		public string ContractName {
			get {
				return this.contractName;
			}
		}

		public UserMessage Name {
			get {
				return this.name;
			}
		}

		public UserMessage Description {
			get {
				return this.description;
			}
		}
	}
}
