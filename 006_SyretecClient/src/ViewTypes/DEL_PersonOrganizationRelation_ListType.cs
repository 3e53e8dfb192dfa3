/*
 * Person organization relation list type whose only value is Default.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum DEL_PersonOrganizationRelation_ListType
{
      Default
}
