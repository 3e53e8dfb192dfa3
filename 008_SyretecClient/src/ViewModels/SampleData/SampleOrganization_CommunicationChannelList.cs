/*
 * Typed list of SampleOrganization_CommunicationChannel items, used as the type of
 * SampleOrganization.CommunicationChannels.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleOrganization_CommunicationChannelList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleOrganization_CommunicationChannel>
{
	public SampleOrganization_CommunicationChannelList()
	{

	}
}
}
