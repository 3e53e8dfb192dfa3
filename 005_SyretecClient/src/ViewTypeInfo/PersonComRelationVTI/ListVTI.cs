/*
 * Declares the list view of person/communication-channel relation types as a view with no data.
 * Register hands the type and form id to the container. The constructor looks that id up in the
 * form dictionary and passes the entry to the base with the list size for viewing, editing and
 * creating, the navigation key, and the name and description messages nested below.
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
internal class ListVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Register and the constructor both use this id, so the registered view and the form entry it
    /// is built from refer to the same form.
    /// </summary>
    private const string FORM_ID = "10900";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
    }

    public ListVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizesDb.EntityListViewEditCreate, "NavPersonCommunicationChannelRelationList", new CmdNav_PersonCommunicationChannelRelationList_Name(), new CmdNav_PersonCommunicationChannelRelationList_Description()) { }

    /// <summary>
    /// The message classes are serializable, and their texts come only from the two language
    /// attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Kommunikationskanal-Beziehung Liste")]
    [UserMessageInfoEn("Person communication channel relation list")]
    public sealed class CmdNav_PersonCommunicationChannelRelationList_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnent die Liste der Arten von Beziehungen zwischen Person und Kommunikationsweg")]
    [UserMessageInfoEn("Opens the list of types of relations between person and communication channel")]
    public sealed class CmdNav_PersonCommunicationChannelRelationList_Description : UserMessage { }
}
