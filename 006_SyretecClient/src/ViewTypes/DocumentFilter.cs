/*
 * Document filter list type and view flavor, each with Default only.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum DocumentFilter_ListType
{
      Default
}

public enum DocumentFilter_ViewFlavor
{
      Default
}
