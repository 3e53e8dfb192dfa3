/*
 * Combines the problems found while recreating a person location relation type into one message,
 * with the list of problems as its only argument.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Beim Wiederherstellen des Type von Person-Ort-Beziehung sind die folgenden Probleme aufgetreten:\\n{0}")]
	[UserMessageInfoEn("During recration of the type of person clocation relation the following problems have occurred:\\n{0}")]
	[Serializable]
	public sealed class MsgPersonLocationRelationUndel_WarningDetail : UserMessage
	{
		/// <summary>
		/// Every sub-message is wrapped as a UserMessageParameter; an empty infos still builds a
		/// message, with an empty list.
		/// </summary>
		public MsgPersonLocationRelationUndel_WarningDetail(IEnumerable<UserMessage> infos) : base(new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
		{
		}
	}
}
