/*
 * Chooses whether categories are listed plainly or as a tree, with one view flavor.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum Category_ListType
{
      Default
   ,  Tree
}

public enum Category_ViewFlavor
{
   Default
}
