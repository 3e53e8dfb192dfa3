/*
 * Warns, naming the relation by id, that a document organization relation was deleted during
 * recreation and that a different relation takes its place.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Die Dokument-Organisatios-Beziehung {0} wurde inzwiscchen gelöscht, es wird eine andere Relation verwendet.")]
	[UserMessageInfoEn("The document Organization relation {0} has been deleted in the meantime, another relation is used.")]
	[Serializable]
	public sealed class MsgDocumentUndel_OrganizationRelationWasDeleted : UserMessage
	{
		/// <summary>
		/// The id is the only argument and lines up with the {0} in each text.
		/// </summary>
		public MsgDocumentUndel_OrganizationRelationWasDeleted(long id) : base(id)
		{
		}
	}
}
