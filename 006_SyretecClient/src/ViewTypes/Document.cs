/*
 * List types for a document's categories, keywords, organizations and persons, named by the side
 * the list is keyed on. Document lists can be Default or Orphan, and there is one view flavor.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewTypes;
public enum Document_Category_ListType
{
      byCategory
}

public enum Document_KeyWord_ListType
{
      byKeyWord
}

public enum Document_Organization_ListType
{
      byDocument
   ,  byOrganization
}

public enum Document_Person_ListType
{
      byDocument
   ,  byPerson
}

public enum Document_ListType
{
      Default
   ,  Orphan
}

public enum Document_ViewFlavor
{
      Default
}
