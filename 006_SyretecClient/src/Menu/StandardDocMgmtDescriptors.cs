/*
 * Static descriptors pair each of three document-management view commands with its field name.
 * Each command instance is created once, when the class is first used, and every reference to a
 * descriptor reads that same instance.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.DocMgmtUserMessages;


namespace Syretec.Client.Menu
{
	public static class StandardDocMgmtDescriptors
	{
		public static readonly AppCmdContDescriptor VIEW_DEFAULT = new AppCmdContDescriptor(nameof(VIEW_DEFAULT), new CmdMenuDocMgmtViewDefault());
		public static readonly AppCmdContDescriptor VIEW_CLASSIFY = new AppCmdContDescriptor(nameof(VIEW_CLASSIFY), new CmdMenuDocMgmtViewClassify());
		public static readonly AppCmdContDescriptor VIEW_DETAIL = new AppCmdContDescriptor(nameof(VIEW_DETAIL), new CmdMenuDocMgmtViewDetail());
	}
}
