namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	/// <summary>
	/// Meldung, die besagt, dass es keine Kommunikationsbeziehung für Organitationen gibt, auf die verwiesen wird.
	/// </summary>
	[UserMessageInfoDe("Wiederherstellen nicht möglich, da keine Organisations-Kommunikationsweg-Beziehungen definiert sind")]
	[UserMessageInfoEn("Recration not possible, because no organization communcation channel relations are defined")]
	[Serializable]
	public sealed class MsgOrganizationUndel_NoFallbackChannelRelation : UserMessage
	{
		/// <summary>
		/// Konstruktor
		/// </summary>
		public MsgOrganizationUndel_NoFallbackChannelRelation()
		{
		}
	}
}
