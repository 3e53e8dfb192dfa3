/*
 * Typed list of SampleDocument_Person sample items; all behavior comes from the generic base list.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleDocument_PersonList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDocument_Person>
{
	public SampleDocument_PersonList()
	{

	}
}
}
