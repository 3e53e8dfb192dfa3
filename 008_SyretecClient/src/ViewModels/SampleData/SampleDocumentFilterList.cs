/*
 * Typed list of SampleDocumentFilter items, adding only a parameterless constructor.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilterList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocumentFilter>
    {
        public SampleDocumentFilterList()
        {
        }
    }
}
