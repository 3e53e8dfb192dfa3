/*
 * Typed list of SamplePersonOrganizationRelation items, relying on its generic base for all list
 * behavior.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SamplePersonOrganizationRelationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SamplePersonOrganizationRelation>
{
	public SamplePersonOrganizationRelationList()
	{

	}
}
}
