/*
 * Parameterless heading message for warnings raised while recreating a person.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;
	
	/// <summary>
	/// Neither text has a placeholder.
	/// </summary>
	[UserMessageInfoDe("Warnung(en) beim Wiederherstellen der Person")]
	[UserMessageInfoEn("Warning(s) during recreation of the person")]
	[Serializable]
	public sealed class MsgPersonUndel_Warning : UserMessage
	{
		public MsgPersonUndel_Warning()
		{
		}
	}
}
