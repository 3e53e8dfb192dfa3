/*
 * Closes SCCategoryPanelBase over SCDocumentCategoryView and adds no members of its own.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
	public class SCDocumentCategoryPanel : SCCategoryPanelBase<SCDocumentCategoryView>
	{
	}
}
