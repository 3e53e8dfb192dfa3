/*
 * Organization communication-channel relation list type and view flavor, each with only a Default
 * value.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum OrganizationCommunicationChannelRelation_ListType
{
      Default
}

public enum OrganizationCommunicationChannelRelation_ViewFlavor
{
      Default
}
