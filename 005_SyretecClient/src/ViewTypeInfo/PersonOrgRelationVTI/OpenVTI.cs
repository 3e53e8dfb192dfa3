/*
 * Describes the property dialog for one person/organization relation. It derives from
 * EntityViewTypeInfo and passes the base the entity name of PersonOrganizationRelation, the form
 * entry for its id, a fixed size of 400 by 400, and the navigation key. Register hands the type
 * and form id to the container, which then creates the instance.
 */
using System;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonOrgRelationVTI;

[ContainerRegistrationInfoClass]
internal class OpenVTI : EntityViewTypeInfo
{
    /// <summary>
    /// The id is private, so the OpenControl class in this namespace registers under a separate
    /// public id.
    /// </summary>
    private const string FORM_ID = "11101";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
    }

    /// <summary>
    /// OpenControl uses the same key, "NavPersonOrganizationRelationOpen", and the same two
    /// messages as this dialog.
    /// </summary>
    public OpenVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], PersonOrganizationRelation.ENTITY_NAME, WindowSizeDefinition.FromWidthAndHeight(400, 400), "NavPersonOrganizationRelationOpen", new CmdNav_PersonOrganizationRelationOpen_Name(), new CmdNav_PersonOrganizationRelationOpen_Description()) { }

    /// <summary>
    /// These classes are public because OpenControl creates them as OpenVTI members; changing their
    /// names or nesting means editing that file too.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Oranisation-Beziehung Eigenschaften")]
    [UserMessageInfoEn("Person organization relation properties")]
    public sealed class CmdNav_PersonOrganizationRelationOpen_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnet den Eigenschaftsdialog der Art von Beziehung zwischen Person und Organisation")]
    [UserMessageInfoEn("Opens the property dialog of a type of relation between person and organization")]
    public sealed class CmdNav_PersonOrganizationRelationOpen_Description : UserMessage { }
}
