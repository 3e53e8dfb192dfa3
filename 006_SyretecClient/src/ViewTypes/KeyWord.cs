/*
 * Keyword lists can be Default or have a checked column, and there is one view flavor.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum KeyWord_ListType
{
   Default,
   WithCheckedColumn
}

public enum KeyWord_ViewFlavor
{
   Default
}
