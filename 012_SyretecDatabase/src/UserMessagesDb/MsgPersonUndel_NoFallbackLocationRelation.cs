/*
 * Message without arguments: a person cannot be recreated because no person location relation is
 * defined.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Wiederherstellen nicht möglich, da keine Person-Ort-Beziehung definiert ist")]
	[UserMessageInfoEn("Recreation not possible, because no person location relation is defined")]
	[Serializable]
	public sealed class MsgPersonUndel_NoFallbackLocationRelation : UserMessage
	{
		/// <summary>
		/// Nothing is passed to the base, and neither text has a placeholder.
		/// </summary>
		public MsgPersonUndel_NoFallbackLocationRelation()
		{
		}
	}
}
