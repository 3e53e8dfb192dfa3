/*
 * Organization location relation list type and view flavor, each with Default only.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum OrganizationLocationRelation_ListType
{
      Default
}

public enum OrganizationLocationRelation_ViewFlavor
{
      Default
}
