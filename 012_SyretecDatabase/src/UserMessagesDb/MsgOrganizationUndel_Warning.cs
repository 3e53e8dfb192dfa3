/*
 * Parameterless heading message for warnings raised while recreating an organization.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;
	
	/// <summary>
	/// Neither language text holds a placeholder.
	/// </summary>
	[UserMessageInfoDe("Warnung(en) beim Wiederherstellen der Organisation")]
	[UserMessageInfoEn("Warning(s) during recreation of the organization")]
	[Serializable]
	public sealed class MsgOrganizationUndel_Warning : UserMessage
	{
		public MsgOrganizationUndel_Warning()
		{
		}
	}
}
