/*
 * Two serializable user-message types whose attributes supply the English and German texts for the
 * root path and for the path of the selected entry.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.DocMgmtUserMessages
{
	[Serializable]
	[UserMessageInfoEn("Root path")]
	[UserMessageInfoDe("Start-Pfad")]
	public sealed class FileSystemInfo_RootPath : UserMessage
	{
		public FileSystemInfo_RootPath() : base()
		{
		}
	}

	[Serializable]
	[UserMessageInfoEn("Path of selected entry")]
	[UserMessageInfoDe("Pfad selektierter Eintrag")]
	public sealed class FileSystemInfo_SelectedItemPath : UserMessage
	{
		public FileSystemInfo_SelectedItemPath() : base()
		{
		}
	}
}
