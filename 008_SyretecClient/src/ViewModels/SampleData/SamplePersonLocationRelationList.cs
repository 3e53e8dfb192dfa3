/*
 * Typed list of SamplePersonLocationRelation items; the generic base provides all behavior.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SamplePersonLocationRelationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SamplePersonLocationRelation>
{
	public SamplePersonLocationRelationList()
	{

	}
}
}
