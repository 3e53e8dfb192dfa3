/*
 * Typed list of SamplePersonCommunicationChannelRelation items, with all behavior from its generic
 * base.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SamplePersonCommunicationChannelRelationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SamplePersonCommunicationChannelRelation>
{
	public SamplePersonCommunicationChannelRelationList()
	{

	}
}
}
