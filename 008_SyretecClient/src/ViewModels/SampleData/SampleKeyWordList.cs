/*
 * Typed list of SampleKeyWord items with no members beyond its generic base.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleKeyWordList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleKeyWord>
{
	public SampleKeyWordList()
	{

	}
}
}
