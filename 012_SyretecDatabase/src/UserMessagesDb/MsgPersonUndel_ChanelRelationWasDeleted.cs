/*
 * Warns, by id, that a person communication relation referenced during recreation was deleted and
 * that another relation is used in its place.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Die Person-Kommunikations-Beziehung {0}, auf die verwiesen wird, wurde gelöscht. Es wird eine andere Relation verwendet.")]
	[UserMessageInfoEn("The referenced Person communication realation {0} was deleted. Another relation ist used instead.")]
	[Serializable]
	public sealed class MsgPersonUndel_ChanelRelationWasDeleted : UserMessage
	{
		/// <summary>
		/// The id is the message's only argument, meant for {0}.
		/// </summary>
		public MsgPersonUndel_ChanelRelationWasDeleted(long id) : base(id)
		{
		}
	}
}
