/*
 * Parameterless heading message for warnings raised while recreating the type of a person location
 * relation.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;
	
	/// <summary>
	/// Neither text has a placeholder.
	/// </summary>
	[UserMessageInfoDe("Warnung(en) beim Wiederherstellen des Typs von Person-Ort-Beziehung")]
	[UserMessageInfoEn("Warning(s) during recreation of the type of person location relation")]
	[Serializable]
	public sealed class MsgPersonLocationRelationUndel_Warning : UserMessage
	{
		public MsgPersonLocationRelationUndel_Warning()
		{
		}
	}
}
