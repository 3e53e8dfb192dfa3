/*
 * Typed list of SampleDocument_Category rows, the type behind SampleDocument.Categories.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocument_CategoryList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocument_Category>
    {
        public SampleDocument_CategoryList()
        {
        }
    }
}
