/*
 * Document-organization relation list type and view flavor, each with Default only.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum DocumentOrganizationRelation_ListType
{
      Default
}

public enum DocumentOrganizationRelation_ViewFlavor
{
      Default
}
