/*
 * Parameterless heading message for warnings raised while recreating the type of an organization
 * communication channel relation.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Warnung(en) beim Wiederherstellen des Typs von Organisation-Kommunikationsweg-Beziehung")]
	[UserMessageInfoEn("Warning(s) during recreation of the type of organization communication channel relation")]
	[Serializable]
	public sealed class MsgOrganizationCommunicationChannelRelationUndel_Warning : UserMessage
	{
		/// <summary>
		/// No arguments are passed, so the base is built by its default constructor.
		/// </summary>
		public MsgOrganizationCommunicationChannelRelationUndel_Warning()
		{
		}
	}
}
