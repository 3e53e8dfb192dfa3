/*
 * Gathers the problems found while recreating an organization communication channel relation type
 * into one message, with the full list as its single argument.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Beim Wiederherstellen des Type von Organisation-Kommunikationsweg-Beziehung sind die folgenden Probleme aufgetreten:\\n{0}")]
	[UserMessageInfoEn("During recration of the type of organization communication channel relation the following problems have occurred:\\n{0}")]
	[Serializable]
	public sealed class MsgOrganizationCommunicationChannelRelationUndel_WarningDetail : UserMessage
	{
		/// <summary>
		/// Each element of infos becomes a UserMessageParameter; for example, two messages give a
		/// two-entry list passed with "\n", and a null infos throws ArgumentNullException from
		/// Select.
		/// </summary>
		public MsgOrganizationCommunicationChannelRelationUndel_WarningDetail(IEnumerable<UserMessage> infos) : base(new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
		{
		}
	}
}
