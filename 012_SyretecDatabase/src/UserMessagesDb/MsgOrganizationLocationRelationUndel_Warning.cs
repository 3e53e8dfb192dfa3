/*
 * Heading message without arguments for warnings raised while recreating the type of an
 * organization location relation.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;
	
	/// <summary>
	/// Both texts lack a placeholder, matching the empty constructor.
	/// </summary>
	[UserMessageInfoDe("Warnung(en) beim Wiederherstellen des Typs von Organisation-Ort-Beziehung")]
	[UserMessageInfoEn("Warning(s) during recreation of the type of organization location relation")]
	[Serializable]
	public sealed class MsgOrganizationLocationRelationUndel_Warning : UserMessage
	{
		public MsgOrganizationLocationRelationUndel_Warning()
		{
		}
	}
}
