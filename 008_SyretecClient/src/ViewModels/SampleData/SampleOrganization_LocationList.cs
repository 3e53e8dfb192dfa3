/*
 * Typed list of SampleOrganization_Location items, the type behind SampleOrganization.Locations.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleOrganization_LocationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleOrganization_Location>
{
	public SampleOrganization_LocationList()
	{

	}
}
}
