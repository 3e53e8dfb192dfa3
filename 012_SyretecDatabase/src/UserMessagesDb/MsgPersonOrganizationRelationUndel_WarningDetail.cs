/*
 * Collects the problems met while recreating a person organization relation type into one message
 * whose single argument lists them.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Beim Wiederherstellen des Type von Person-Organisation-Beziehung sind die folgenden Probleme aufgetreten:\\n{0}")]
	[UserMessageInfoEn("During recration of the type of person organization relation the following problems have occurred:\\n{0}")]
	[Serializable]
	public sealed class MsgPersonOrganizationRelationUndel_WarningDetail : UserMessage
	{
		/// <summary>
		/// Wraps each message of infos as a UserMessageParameter and passes the list with "\n"; a
		/// null infos throws ArgumentNullException.
		/// </summary>
		public MsgPersonOrganizationRelationUndel_WarningDetail(IEnumerable<UserMessage> infos) : base(new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
		{
		}
	}
}
