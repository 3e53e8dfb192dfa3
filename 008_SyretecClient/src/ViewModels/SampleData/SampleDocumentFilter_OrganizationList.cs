/*
 * Typed list holding SampleDocumentFilter_Organization link rows, with only a parameterless
 * constructor.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter_OrganizationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocumentFilter_Organization>
    {
        public SampleDocumentFilter_OrganizationList()
        {
        }
    }
}
