/*
 * Message without arguments: recreating a document is impossible because no document person
 * relation exists.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Wiederherstellen nicht möglich, da es keine Dokument-Person-Beziehung gibt.")]
	[UserMessageInfoEn("Recreation not possible, because there is no document person relation.")]
	[Serializable]
	public sealed class MsgDocumentUndel_NoPersonRelation : UserMessage
	{
		/// <summary>
		/// Implicitly calls the base default constructor; no values are attached because neither
		/// text has a placeholder.
		/// </summary>
		public MsgDocumentUndel_NoPersonRelation()
		{
		}
	}
}
