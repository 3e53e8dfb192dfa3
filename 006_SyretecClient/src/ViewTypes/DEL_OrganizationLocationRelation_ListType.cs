/*
 * Organization location relation list type with Default as its only value.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum DEL_OrganizationLocationRelation_ListType
{
      Default
}
