/*
 * Reports, by id, that an organization referenced by the document being recreated has since been
 * deleted.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Die Organisation {0}, auf die verwiesen wird, wurde inzwischen gelöscht")]
	[UserMessageInfoEn("The referenced organization {0} has been deleted in the meantime")]
	[Serializable]
	public sealed class MsgDocumentUndel_OrganizationWasDeleted : UserMessage
	{
		/// <summary>
		/// Forwards the id to the base constructor for the {0} placeholder.
		/// </summary>
		public MsgDocumentUndel_OrganizationWasDeleted(long id) : base(id)
		{
		}
	}
}
