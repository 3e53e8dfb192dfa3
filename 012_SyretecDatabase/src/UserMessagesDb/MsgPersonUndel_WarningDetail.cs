/*
 * Bundles the problems found while recreating a person into one message whose single argument is
 * their list.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Beim Wiederherstellen der Person sind die folgenden Probleme aufgetreten:\\n{0}")]
	[UserMessageInfoEn("During recration of the person the following problems have occurred:\\n{0}")]
	[Serializable]
	public sealed class MsgPersonUndel_WarningDetail : UserMessage
	{
		/// <summary>
		/// Each message in infos becomes a UserMessageParameter; a null infos throws
		/// ArgumentNullException from Select.
		/// </summary>
		public MsgPersonUndel_WarningDetail(IEnumerable<UserMessage> infos) : base(new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
		{
		}
	}
}
