/*
 * Organization lists can be Default or have a checked column. The communication-channel and
 * location lists are keyed by organization, and there is one view flavor.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum Organization_CommunicationChannel_ListType
{
      byOrganization
}

public enum Organization_ListType
{
      Default
   ,  WithCheckedColumn
}

public enum Organization_Location_ListType
{
      byOrganization
}

public enum Organization_ViewFlavor
{
      Default
}
