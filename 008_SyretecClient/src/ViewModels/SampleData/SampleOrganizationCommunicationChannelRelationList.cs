/*
 * Typed list of SampleOrganizationCommunicationChannelRelation items; the generic base supplies
 * all list behavior.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleOrganizationCommunicationChannelRelationList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleOrganizationCommunicationChannelRelation>
{
	public SampleOrganizationCommunicationChannelRelationList()
	{

	}
}
}
