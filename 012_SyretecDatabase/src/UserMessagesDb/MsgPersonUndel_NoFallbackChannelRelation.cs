/*
 * Message without arguments: a person cannot be recreated because no person communication channel
 * relations are defined.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Wiederherstellen nicht möglich, da keine Person-Kommunikationsweg-Beziehungen definiert sind")]
	[UserMessageInfoEn("Recration not possible, because no Person communcation channel relations are defined")]
	[Serializable]
	public sealed class MsgPersonUndel_NoFallbackChannelRelation : UserMessage
	{
		/// <summary>
		/// Takes no id because there is no relation to name.
		/// </summary>
		public MsgPersonUndel_NoFallbackChannelRelation()
		{
		}
	}
}
