/*
 * Typed list holding SampleDocumentFilter_KeyWord link rows, with only a parameterless
 * constructor.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter_KeyWordList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocumentFilter_KeyWord>
    {
        public SampleDocumentFilter_KeyWordList()
        {
        }
    }
}
