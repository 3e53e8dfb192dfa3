/*
 * Parameterless heading message for warnings raised while recreating a document.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;
	
	/// <summary>
	/// Neither text takes a placeholder, so the message names no specific problem.
	/// </summary>
	[UserMessageInfoDe("Warnung(en) beim Wiederherstellen des Dokuments")]
	[UserMessageInfoEn("Warning(s) during recreation of the document")]
	[Serializable]
	public sealed class MsgDocumentUndel_Warning : UserMessage
	{
		public MsgDocumentUndel_Warning()
		{
		}
	}
}
