/*
 * Typed list of SamplePerson_Location items, the type behind SamplePerson.Locations.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SamplePerson_LocationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SamplePerson_Location>
{
	public SamplePerson_LocationList()
	{

	}
}
}
