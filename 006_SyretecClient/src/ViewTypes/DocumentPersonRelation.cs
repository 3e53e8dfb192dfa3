/*
 * Document-person relation list type and view flavor, each with Default only.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum DocumentPersonRelation_ListType
{
      Default
}

public enum DocumentPersonRelation_ViewFlavor
{
      Default
}
