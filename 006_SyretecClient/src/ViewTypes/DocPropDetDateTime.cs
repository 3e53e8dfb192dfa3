/*
 * DocPropDetDateTime has a plain list type and a view flavor, each Default only. A separate
 * pattern list type has the single value byDocPropDetDateTime.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;

public enum DocPropDetDateTimePattern_ListType
{
      byDocPropDetDateTime
}

public enum DocPropDetDateTime_ListType
{
   Default
}

public enum DocPropDetDateTime_ViewFlavor
{
   Default
}
