/*
 * Warns, by id, that a person organization relation was deleted and that another relation will be
 * used when recreating the person.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Die Person-Organisations-Relation {0} wurde inzwischen gelöscht. Es wird eine andere Relation verwendet.")]
	[UserMessageInfoEn("The person organization relation {0} has been deleted. Another relation will be used instead.")]
	[Serializable]
	public sealed class MsgPersonUndel_OrganizationRelationWasDeleted : UserMessage
	{
		/// <summary>
		/// The id is the single argument for {0}.
		/// </summary>
		public MsgPersonUndel_OrganizationRelationWasDeleted(long id) : base(id)
		{
		}
	}
}
