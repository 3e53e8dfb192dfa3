/*
 * Message without arguments: a document cannot be recreated because its storage location was
 * deleted in the meantime.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Wiederherstellen nicht möglich, da der zugehörige Speicherort inzwischen gelöscht wurde.")]
	[UserMessageInfoEn("Recreation not possible, because the corresponding storage location has been deleted in the mean time.")]
	[Serializable]
	public sealed class MsgDocumentUndel_StorageLocationDeleted : UserMessage
	{
		/// <summary>
		/// Takes no id, unlike the file variant, so the texts name no storage location.
		/// </summary>
		public MsgDocumentUndel_StorageLocationDeleted()
		{
		}
	}
}
