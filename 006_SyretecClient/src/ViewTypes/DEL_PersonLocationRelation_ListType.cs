/*
 * Person location relation list type whose only value is Default.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum DEL_PersonLocationRelation_ListType
{
      Default
}
