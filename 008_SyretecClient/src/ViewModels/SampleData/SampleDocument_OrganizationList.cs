/*
 * Typed list of SampleDocument_Organization rows, the type behind SampleDocument.Organizations.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocument_OrganizationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocument_Organization>
    {
        public SampleDocument_OrganizationList()
        {
        }
    }
}
