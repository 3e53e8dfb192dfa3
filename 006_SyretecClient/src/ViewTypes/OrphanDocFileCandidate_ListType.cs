/*
 * Orphan file candidate list type whose only value is Default.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum OrphanDocFileCandidate_ListType
{
   Default
}
