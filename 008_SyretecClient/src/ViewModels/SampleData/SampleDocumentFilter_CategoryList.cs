/*
 * Typed list holding SampleDocumentFilter_Category link rows, with only a parameterless
 * constructor.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter_CategoryList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocumentFilter_Category>
    {
        public SampleDocumentFilter_CategoryList()
        {
        }
    }
}
