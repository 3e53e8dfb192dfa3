/*
 * Builds one warning message whose single placeholder lists the problems found while recreating a
 * document person relation type, each problem taken from another user message.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Beim Wiederherstellen des Type von Dokument-Person-Beziehung sind die folgenden Probleme aufgetreten:\\n{0}")]
	[UserMessageInfoEn("During recration of the type of document person relation the following problems have occurred:\\n{0}")]
	[Serializable]
	public sealed class MsgDocumentPersonRelationUndel_WarningDetail : UserMessage
	{
		/// <summary>
		/// Each message in infos is wrapped in a UserMessageParameter and passed as one list
		/// together with "\n"; a null infos makes Select throw ArgumentNullException at once.
		/// </summary>
		public MsgDocumentPersonRelationUndel_WarningDetail(IEnumerable<UserMessage> infos) : base(new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
		{
		}
	}
}
