/*
 * Declares the view that lists deleted person/communication-channel relations, with no data
 * attached. Register gives the type and form id to the container. The created instance passes the
 * base the form entry for that id and the plain entity-list size, not the view/edit/create size of
 * the regular list. It uses a navigation key with the "NavDEL_" prefix and its own pair of
 * messages.
 */
using System;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonComRelationVTI;

[ContainerRegistrationInfoClass]
internal class RecycleBinListVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Register and the constructor lookup share this id; it is different from the id of the
    /// regular list in this namespace.
    /// </summary>
    private const string FORM_ID = "10930";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
    }

    /// <summary>
    /// The "NavDEL_" key keeps this view's navigation entry apart from
    /// "NavPersonCommunicationChannelRelationList" of the regular list.
    /// </summary>
    public RecycleBinListVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizesDb.EntityList, "NavDEL_PersonCommunicationChannelRelationList", new CmdNav_DEL_PersonCommunicationChannelRelationList_Name(), new CmdNav_DEL_PersonCommunicationChannelRelationList_Description()) { }

    /// <summary>
    /// The texts live only in the attributes, and the classes are serializable with empty bodies.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Gelöschte Person-Kommunikationskanal-Beziehungen")]
    [UserMessageInfoEn("Deleted Person communication channel relations")]
    public sealed class CmdNav_DEL_PersonCommunicationChannelRelationList_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnent die List der gelöschten Arten von Beziehungen zwischen Person und Kommunikationsweg")]
    [UserMessageInfoEn("Opens the list of deleted types of relations between person and communication channel")]
    public sealed class CmdNav_DEL_PersonCommunicationChannelRelationList_Description : UserMessage { }
}
