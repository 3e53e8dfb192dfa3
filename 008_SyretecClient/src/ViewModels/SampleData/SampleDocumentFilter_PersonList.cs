/*
 * Typed list holding SampleDocumentFilter_Person link rows, with only a parameterless constructor.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter_PersonList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocumentFilter_Person>
    {
        public SampleDocumentFilter_PersonList()
        {
        }
    }
}
