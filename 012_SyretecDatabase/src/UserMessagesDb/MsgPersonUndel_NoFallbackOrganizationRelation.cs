/*
 * Message without arguments: a person cannot be recreated because no person organization relation
 * is defined.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Wiederherstellen nicht möglich, da keine Person-Organisationsbeziehung definiert ist")]
	[UserMessageInfoEn("Recreation not possible, because no person organization relation is defined")]
	[Serializable]
	public sealed class MsgPersonUndel_NoFallbackOrganizationRelation : UserMessage
	{
		/// <summary>
		/// Builds the base with no arguments, since there is no relation to name.
		/// </summary>
		public MsgPersonUndel_NoFallbackOrganizationRelation()
		{
		}
	}
}
