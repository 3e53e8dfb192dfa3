/*
 * Reports, by id, that an organization referenced by the person being recreated has been deleted.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Die Organisation {0}, auf die verwiesen wird, wurde inzwischen gelösscht.")]
	[UserMessageInfoEn("The referenced organizaton {0} has been deleted.")]
	[Serializable]
	public sealed class MsgPersonUndel_OrganizationWasDeleted : UserMessage
	{
		/// <summary>
		/// Forwards the id to the base constructor as the value for {0}.
		/// </summary>
		public MsgPersonUndel_OrganizationWasDeleted(long id) : base(id)
		{
		}
	}
}
