/*
 * Heading message without arguments for warnings raised while recreating the type of a person
 * communication channel relation.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Warnung(en) beim Wiederherstellen des Typs von Person-Kommunikationsweg-Beziehung")]
	[UserMessageInfoEn("Warning(s) during recreation of the type of person communication channel relation")]
	[Serializable]
	public sealed class MsgPersonCommunicationChannelRelationUndel_Warning : UserMessage
	{
		/// <summary>
		/// No values are passed, so the base default constructor runs.
		/// </summary>
		public MsgPersonCommunicationChannelRelationUndel_Warning()
		{
		}
	}
}
