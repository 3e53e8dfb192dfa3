/*
 * Typed list holding SampleDocumentFilter_FileType link rows, with only a parameterless
 * constructor.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter_FileTypeList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocumentFilter_FileType>
    {
        public SampleDocumentFilter_FileTypeList()
        {
        }
    }
}
