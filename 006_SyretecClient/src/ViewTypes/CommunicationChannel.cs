/*
 * One list type and one view flavor for communication channels, each with Default as its only
 * value.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum CommunicationChannel_ListType
{
      Default
}

public enum CommunicationChannel_ViewFlavor
{
      Default
}
