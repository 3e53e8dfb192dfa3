/*
 * Declares the view that lists deleted person/organization relations, with no data attached.
 * Register gives the type and form id to the container. The created instance passes the base the
 * form entry for that id, the plain entity-list size, a navigation key with the "NavDEL_" prefix,
 * and its own serializable name and description messages.
 */
using System;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonOrgRelationVTI;

[ContainerRegistrationInfoClass]
internal class RecycleBinListVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Register and the constructor lookup share this id; it is different from the regular list's
    /// id in this namespace.
    /// </summary>
    private const string FORM_ID = "11130";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
    }

    /// <summary>
    /// With the "NavDEL_" prefix, this key differs from "NavPersonOrganizationRelationList" of the
    /// regular list view.
    /// </summary>
    public RecycleBinListVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizesDb.EntityList, "NavDEL_PersonOrganizationRelationList", new CmdNav_DEL_PersonOrganizationRelationList_Name(), new CmdNav_DEL_PersonOrganizationRelationList_Description()) { }

    /// <summary>
    /// The message texts come only from the attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Gelöschte Person-Oranisation-Beziehungen")]
    [UserMessageInfoEn("Deleted Person organization relations")]
    public sealed class CmdNav_DEL_PersonOrganizationRelationList_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnet die Liste der gelöschten der Arten von Beziehungen zwischen Person und Organisation")]
    [UserMessageInfoEn("Opens the list of deleted types of relations between person and organization")]
    public sealed class CmdNav_DEL_PersonOrganizationRelationList_Description : UserMessage { }
}
