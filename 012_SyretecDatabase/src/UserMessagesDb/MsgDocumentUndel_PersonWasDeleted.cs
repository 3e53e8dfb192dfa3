/*
 * Reports, by id, that a person referenced by the document being recreated has since been deleted.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Die Person {0}, auf die verwiesen wird, wurde inzwischen gelöscht")]
	[UserMessageInfoEn("The referenced person {0} has been deleted in the meantime")]
	[Serializable]
	public sealed class MsgDocumentUndel_PersonWasDeleted : UserMessage
	{
		/// <summary>
		/// Forwards the id to the base constructor as the message's only argument.
		/// </summary>
		public MsgDocumentUndel_PersonWasDeleted(long id) : base(id)
		{
		}
	}
}
