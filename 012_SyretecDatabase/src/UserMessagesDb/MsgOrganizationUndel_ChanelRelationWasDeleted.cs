/*
 * Warns, by id, that an organization communication relation referenced during recreation was
 * deleted and that another relation is used instead.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Die Organisations-Kommunikations-Beziehung {0}, auf die verwiesen wird, wurde gelöscht. Es wird eine andere Relation verwendet.")]
	[UserMessageInfoEn("The referenced organization communication realation {0} was deleted. Another relation ist used instead.")]
	[Serializable]
	public sealed class MsgOrganizationUndel_ChanelRelationWasDeleted : UserMessage
	{
		/// <summary>
		/// The id is the single argument for {0}.
		/// </summary>
		public MsgOrganizationUndel_ChanelRelationWasDeleted(long id) : base(id)
		{
		}
	}
}
