/*
 * Bundles the problems found while recreating an organization into one message whose single
 * argument is the list of those problems.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Beim Wiederherstellen der Organisation sind die folgenden Probleme aufgetreten:\\n{0}")]
	[UserMessageInfoEn("During recration of the organization the following problems have occurred:\\n{0}")]
	[Serializable]
	public sealed class MsgOrganizationUndel_WarningDetail : UserMessage
	{
		/// <summary>
		/// Each message in infos turns into one UserMessageParameter; a null infos makes Select
		/// throw ArgumentNullException.
		/// </summary>
		public MsgOrganizationUndel_WarningDetail(IEnumerable<UserMessage> infos) : base(new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
		{
		}
	}
}
