/*
 * Message without arguments: an organization cannot be recreated because no organization location
 * relation is defined.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Wiederherstellen nicht möglich, da keine Organisations-Ort-Beziehung definiert ist")]
	[UserMessageInfoEn("Recreation not possible, becaus not organization location relation is defined")]
	[Serializable]
	public sealed class MsgOrganizationUndel_NoFallbackLocationRelation : UserMessage
	{
		/// <summary>
		/// Takes no id, since there is no relation to name.
		/// </summary>
		public MsgOrganizationUndel_NoFallbackLocationRelation()
		{
		}
	}
}
