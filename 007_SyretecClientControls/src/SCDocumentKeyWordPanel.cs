/*
 * A key word panel for documents; all of its behaviour comes from SCKeyWordPanelBase, which is
 * given SCDocumentKeyWordView as its item view.
 */
using Syretec.Client.Controls;
using System.Windows;

namespace Syretec.Client.Controls
{
	public class SCDocumentKeyWordPanel : SCKeyWordPanelBase<SCDocumentKeyWordView>
	{

	}
}
