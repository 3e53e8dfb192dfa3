/*
 * Typed list of SamplePerson items, adding nothing to its base.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SamplePersonList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SamplePerson>
{
	public SamplePersonList()
	{

	}
}
}
