/*
 * Typed list of SampleLocation items that relies entirely on its generic base.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleLocationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleLocation>
{
	public SampleLocationList()
	{

	}
}
}
