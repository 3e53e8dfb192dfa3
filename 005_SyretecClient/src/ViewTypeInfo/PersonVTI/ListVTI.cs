/*
 * Declares the person list as a view with no data attached. Register passes the type and form id
 * to the container. The constructor takes the form entry for that id and hands it to the base with
 * the list size for viewing, editing and creating, the key "NavPersonList" and the nested
 * messages.
 */
using System;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonVTI;

[ContainerRegistrationInfoClass]
internal class ListVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Both Register and the constructor lookup read this id.
    /// </summary>
    private const string FORM_ID = "11300";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
    }

    public ListVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizesDb.EntityListViewEditCreate, "NavPersonList", new CmdNav_PersonList_Name(), new CmdNav_PersonList_Description()) { }

    /// <summary>
    /// These serializable classes have empty bodies; the attributes supply their German and English
    /// texts.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Personen")]
    [UserMessageInfoEn("Persons")]
    public sealed class CmdNav_PersonList_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnet die Liste der Personen")]
    [UserMessageInfoEn("Opens the list of persons")]
    public sealed class CmdNav_PersonList_Description : UserMessage { }
}
