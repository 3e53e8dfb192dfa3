/*
 * Combines the problems met while recreating an organization location relation type into one
 * message, with the list of sub-messages as its only argument.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Beim Wiederherstellen des Type von Organisation-Ort-Beziehung sind die folgenden Probleme aufgetreten:\\n{0}")]
	[UserMessageInfoEn("During recration of the type of organization location relation the following problems have occurred:\\n{0}")]
	[Serializable]
	public sealed class MsgOrganizationLocationRelationUndel_WarningDetail : UserMessage
	{
		/// <summary>
		/// Wraps every sub-message as a UserMessageParameter and hands the list with "\n" to the
		/// base; an empty infos yields an empty list.
		/// </summary>
		public MsgOrganizationLocationRelationUndel_WarningDetail(IEnumerable<UserMessage> infos) : base(new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
		{
		}
	}
}
