/*
 * Heading message without arguments for warnings raised while recreating the type of a person
 * organization relation.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;
	
	[UserMessageInfoDe("Warnung(en) beim Wiederherstellen des Typs von Person-Organisation-Beziehung")]
	[UserMessageInfoEn("Warning(s) during recreation of the type of person organization relation")]
	[Serializable]
	public sealed class MsgPersonOrganizationRelationUndel_Warning : UserMessage
	{
		/// <summary>
		/// Builds the base with no arguments, since neither text has a placeholder.
		/// </summary>
		public MsgPersonOrganizationRelationUndel_Warning()
		{
		}
	}
}
