namespace Syretec.Database.UserMessagesDb
{
	using Syretec.General.Messages;

	/// <summary>
	/// Error text: restoring stops because no document organization relation exists; this class
	/// carries the Serializable attribute.
	/// </summary>
	[System.Serializable]
	[UserMessageInfoDe("Wiederherstellen nicht möglich, da es keine Dokument-Organisations-Beziehung gibt.")]
	[UserMessageInfoEn("Recreation not possible, because there is no document organization relation.")]
	public sealed class MsgDocumentUndel_NoOrganizationRelation : UserMessage
	{
		/// <summary>
		/// Parameterless, because the text has no placeholder.
		/// </summary>
		public MsgDocumentUndel_NoOrganizationRelation()
		{
		}
	}
}
