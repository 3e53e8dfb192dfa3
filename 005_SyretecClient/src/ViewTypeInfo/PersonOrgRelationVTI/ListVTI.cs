using System;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonOrgRelationVTI;

/// <summary>
/// List of person-organization relations, using the list size with view, edit and create.
/// </summary>
[ContainerRegistrationInfoClass]
internal class ListVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// The form id is used both to register this view and to look up its form entry in the
    /// constructor.
    /// </summary>
    private const string FORM_ID = "11100";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
    }

    /// <summary>
    /// The navigation key here ends in "List", like the sibling list views.
    /// </summary>
    public ListVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizesDb.EntityListViewEditCreate, "NavPersonOrganizationRelationList", new CmdNav_PersonOrganizationRelationList_Name(), new CmdNav_PersonOrganizationRelationList_Description()) { }

    /// <summary>
    /// Caption for the relation list, with separate German and English text.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Oranisation-Beziehung Liste")]
    [UserMessageInfoEn("Person organization relation list")]
    public sealed class CmdNav_PersonOrganizationRelationList_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnet die Liste der Arten von Beziehungen zwischen Person und Organisation")]
    [UserMessageInfoEn("Opens the list of types of relations between person and organization")]
    public sealed class CmdNav_PersonOrganizationRelationList_Description : UserMessage { }
}
