/*
 * Declares the view that lists deleted persons, with no data attached. Register gives the type and
 * form id to the container. The created instance passes the base the form entry, the plain
 * entity-list size, the navigation key "NavDEL_PersonList" and its own messages.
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
internal class RecycleBinListVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Register and the constructor share this id; it is different from the person list's id.
    /// </summary>
    private const string FORM_ID = "11330";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
    }

    /// <summary>
    /// The "NavDEL_" prefix keeps this key apart from "NavPersonList".
    /// </summary>
    public RecycleBinListVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizesDb.EntityList, "NavDEL_PersonList", new CmdNav_DEL_PersonList_Name(), new CmdNav_DEL_PersonList_Description()) { }

    /// <summary>
    /// The message texts exist only in the attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Gelöschte Personen")]
    [UserMessageInfoEn("Deleted persons")]
    public sealed class CmdNav_DEL_PersonList_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnet die Liste der gelöschten Personen")]
    [UserMessageInfoEn("Opens the list of deleted persons")]
    public sealed class CmdNav_DEL_PersonList_Description : UserMessage { }
}
