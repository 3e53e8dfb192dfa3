/*
 * Sealed, serializable user message without arguments that reports warnings raised while
 * recreating a document filter.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Warnung(en) beim Wiederherstellen des Dokumentenfilters")]
	[UserMessageInfoEn("Warning(s) during recreation of the document filter")]
	[Serializable]
	public sealed class MsgDocumentFilterUndel_Warning : UserMessage
	{
		/// <summary>
		/// Takes no values, since neither language text has a placeholder to fill.
		/// </summary>
		public MsgDocumentFilterUndel_Warning()
		{
		}
	}
}
