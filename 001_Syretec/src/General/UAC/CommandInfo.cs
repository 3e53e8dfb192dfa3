/*
 * Holds one command of an access-control group: the group that owns it, a numeric ID parsed from a
 * string, and a localized name and description.
 */
using Syretec.General.Messages;
using System.Globalization;

namespace Syretec.General.UAC {
	public class CommandInfo : ICommandInfo {
		private readonly IUACGroupInfo groupInfo;
		private readonly long id;
		private readonly UserMessage name;
		private readonly UserMessage description;

		public CommandInfo(IUACGroupInfo groupInfo, string id, UserMessage name, UserMessage description) {
			this.groupInfo = groupInfo;
			// The string is parsed with the invariant culture, so text that is not a number or is
			// out of range throws here and stops construction.
			this.id = long.Parse(id, CultureInfo.InvariantCulture);
			this.name = name;
			this.description = description;
		}

		public IUACGroupInfo Group {
			get {
				return groupInfo;
			}
		}

		public long ID {
			get {
				return id;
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
