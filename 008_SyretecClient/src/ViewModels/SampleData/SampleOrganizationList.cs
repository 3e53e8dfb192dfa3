/*
 * Typed list of SampleOrganization items, adding nothing beyond its generic base.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleOrganizationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleOrganization>
{
	public SampleOrganizationList()
	{

	}
}
}
