/*
 * Warns, by id, that a referenced organization location relation was deleted and that a different
 * relation replaces it during recreation.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Die Organisations-Ort-Beziehung {0}, auf die verwiesen wird, wurde gelöscht. Es wird eine andere Relation verwendet.")]
	[UserMessageInfoEn("The reference organization location relation {0} was deleted. Another relation ist used instead.")]
	[Serializable]
	public sealed class MsgOrganizationUndel_LocationRelationWasDeleted : UserMessage
	{
		/// <summary>
		/// Forwards the id to the base constructor for the {0} in each text.
		/// </summary>
		public MsgOrganizationUndel_LocationRelationWasDeleted(long id) : base(id)
		{
		}
	}
}
