/*
 * Typed list of SamplePerson_CommunicationChannel items, the type behind
 * SamplePerson.CommunicationChannels.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SamplePerson_CommunicationChannelList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SamplePerson_CommunicationChannel>
{
	public SamplePerson_CommunicationChannelList()
	{

	}
}
}
