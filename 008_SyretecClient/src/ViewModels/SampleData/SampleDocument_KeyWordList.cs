/*
 * Typed list of SampleDocument_KeyWord rows, the type behind SampleDocument.KeyWords.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocument_KeyWordList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocument_KeyWord>
    {
        public SampleDocument_KeyWordList()
        {
        }
    }
}
