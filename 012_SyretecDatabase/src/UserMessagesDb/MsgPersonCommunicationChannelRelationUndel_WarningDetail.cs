/*
 * Gathers the problems met while recreating a person communication channel relation type into one
 * message, all of them passed as its single argument.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Beim Wiederherstellen des Type von Person-Kommunikationsweg-Beziehung sind die folgenden Probleme aufgetreten:\\n{0}")]
	[UserMessageInfoEn("During recration of the type of person communication channel relation the following problems have occurred:\\n{0}")]
	[Serializable]
	public sealed class MsgPersonCommunicationChannelRelationUndel_WarningDetail : UserMessage
	{
		/// <summary>
		/// For example, three sub-messages become three UserMessageParameter entries in one list
		/// given to the base with "\n"; a null infos throws ArgumentNullException.
		/// </summary>
		public MsgPersonCommunicationChannelRelationUndel_WarningDetail(IEnumerable<UserMessage> infos) : base(new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
		{
		}
	}
}
