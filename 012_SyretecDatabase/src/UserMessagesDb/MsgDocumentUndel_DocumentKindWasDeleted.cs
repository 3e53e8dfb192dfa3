/*
 * Warns that the document kind with the given id was deleted while a document was being recreated,
 * and that another kind is used.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Die Dokumentenart {0} wurde inzwischen gelöscht. Es wird eine andere Dokumentenart verwendet")]
	[UserMessageInfoEn("The document kind {0} has been deleted. Another document kind is used.")]
	[Serializable]
	public sealed class MsgDocumentUndel_DocumentKindWasDeleted : UserMessage
	{
		/// <summary>
		/// The id goes to the base constructor as the one argument for {0} in both language texts.
		/// </summary>
		public MsgDocumentUndel_DocumentKindWasDeleted(long id) : base(id)
		{
		}
	}
}
