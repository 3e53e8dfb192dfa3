/*
 * List types for new-document headers, plain and extended, each with Default only.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;


public enum DocumentNewHeaderExt_ListType
{
   Default
}

public enum DocumentNewHeader_ListType
{
      Default
}
