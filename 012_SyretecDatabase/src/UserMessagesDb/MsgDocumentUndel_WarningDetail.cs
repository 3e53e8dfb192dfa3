/*
 * Collects the problems met while recreating a document into one message whose {0} receives the
 * whole list.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Beim Wiederherstellen des Dokuments sind die folgenden Probleme aufgetreten:\\n{0}")]
	[UserMessageInfoEn("During recration of the document the following problems have occurred:\\n{0}")]
	[Serializable]
	public sealed class MsgDocumentUndel_WarningDetail : UserMessage
	{
		/// <summary>
		/// Wraps each message from infos in a UserMessageParameter; Select is deferred, but a null
		/// infos throws ArgumentNullException immediately.
		/// </summary>
		public MsgDocumentUndel_WarningDetail(IEnumerable<UserMessage> infos) : base(new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
		{
		}
	}
}
