/*
 * Typed list of SampleOrganizationLocationRelation items, with all behavior from the generic base.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleOrganizationLocationRelationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleOrganizationLocationRelation>
{
	public SampleOrganizationLocationRelationList()
	{

	}
}
}
