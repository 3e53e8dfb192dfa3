/*
 * Describes the property dialog for one person/communication-channel relation. Unlike the list
 * views, it derives from EntityViewTypeInfo and passes the base the entity name of
 * PersonCommunicationChannelRelation, the form entry for its id, a fixed size of 400 by 400 and
 * the navigation key. Register hands the type and id to the container, which creates the instance.
 */
using System;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonComRelationVTI;

[ContainerRegistrationInfoClass]
internal class OpenVTI : EntityViewTypeInfo
{
    /// <summary>
    /// This id is private, so the OpenControlVTI in this namespace registers under its own id; it
    /// reuses only the two message classes below.
    /// </summary>
    private const string FORM_ID = "10901";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
    }

    /// <summary>
    /// OpenControlVTI in this namespace passes the same string,
    /// "NavPersonCommunicationChannelRelationOpen", so both views use one key and one pair of
    /// messages.
    /// </summary>
    public OpenVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], PersonCommunicationChannelRelation.ENTITY_NAME, WindowSizeDefinition.FromWidthAndHeight(400, 400), "NavPersonCommunicationChannelRelationOpen", new CmdNav_PersonCommunicationChannelRelationOpen_Name(), new CmdNav_PersonCommunicationChannelRelationOpen_Description()) { }

    /// <summary>
    /// These classes are public and nested because OpenControlVTI creates them through OpenVTI;
    /// renaming them means editing that file as well.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Kommunikationskanal-Beziehung Eigenschaften")]
    [UserMessageInfoEn("Person communication channel relation properties")]
    public sealed class CmdNav_PersonCommunicationChannelRelationOpen_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnet den Eigenschaftsdialog der Art der Beziehung zwischen Person und Kommunikationsweg")]
    [UserMessageInfoEn("Opens the property dialog of the type of the relation between person and communication channel")]
    public sealed class CmdNav_PersonCommunicationChannelRelationOpen_Description : UserMessage { }
}
