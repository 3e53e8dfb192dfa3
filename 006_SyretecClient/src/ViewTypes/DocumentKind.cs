/*
 * Document kind list type and view flavor, each with Default only.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum DocumentKind_ListType
{
      Default
}

public enum DocumentKind_ViewFlavor
{
      Default
}
