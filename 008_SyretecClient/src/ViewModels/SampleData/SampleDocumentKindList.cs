/*
 * Typed list of SampleDocumentKind items, with only a parameterless constructor.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentKindList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocumentKind>
    {
        public SampleDocumentKindList()
        {
        }
    }
}
