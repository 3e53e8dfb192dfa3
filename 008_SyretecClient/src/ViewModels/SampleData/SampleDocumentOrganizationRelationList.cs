/*
 * Typed list of SampleDocumentOrganizationRelation items, with only a parameterless constructor.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentOrganizationRelationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocumentOrganizationRelation>
    {
        public SampleDocumentOrganizationRelationList()
        {
        }
    }
}
