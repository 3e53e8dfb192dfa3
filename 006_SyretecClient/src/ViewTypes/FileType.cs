/*
 * File type list type and view flavor, each with Default only.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum FileType_ListType
{
      Default
}

public enum FileType_ViewFlavor
{
      Default
}
