/*
 * Typed list of SampleDocumentPersonRelation items, with only a parameterless constructor.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentPersonRelationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocumentPersonRelation>
    {
        public SampleDocumentPersonRelationList()
        {
        }
    }
}
