/*
 * Message without arguments saying a document cannot be recreated because no document kind exists
 * to use.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	/// <summary>
	/// Neither text has a placeholder, which matches the parameterless constructor.
	/// </summary>
	[UserMessageInfoDe("Wiederherstellen nicht möglich, da keine Dokumentenart definiert ist")]
	[UserMessageInfoEn("Recreation not possible, because no document kind is defined")]
	[Serializable]
	public sealed class MsgDocumentUndel_NoFallbackDocumentKind : UserMessage
	{
		public MsgDocumentUndel_NoFallbackDocumentKind()
		{
		}
	}
}
