/*
 * Warns that a file, identified by the given id, was deleted or moved, so the recreated document
 * gets no file.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Die Datei {0} wurde inzwischen gelöscht oder verschoben. Es wird keine Datei zugeordnet")]
	[UserMessageInfoEn("The file {0} has been deleted or moved. Not file will be assigned")]
	[Serializable]
	public sealed class MsgDocumentUndel_StorageLocationFileWasDeleted : UserMessage
	{
		/// <summary>
		/// The id is the value for {0}, so the message reports a number rather than a file path.
		/// </summary>
		public MsgDocumentUndel_StorageLocationFileWasDeleted(long id) : base(id)
		{
		}
	}
}
