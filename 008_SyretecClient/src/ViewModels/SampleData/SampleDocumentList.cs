/*
 * Typed list of SampleDocument items, with only a parameterless constructor.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocument>
    {
        public SampleDocumentList()
        {
        }
    }
}
