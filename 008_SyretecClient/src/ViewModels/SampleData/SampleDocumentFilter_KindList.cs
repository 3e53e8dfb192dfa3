/*
 * Typed list holding SampleDocumentFilter_Kind link rows, with only a parameterless constructor.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter_KindList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocumentFilter_Kind>
    {
        public SampleDocumentFilter_KindList()
        {
        }
    }
}
