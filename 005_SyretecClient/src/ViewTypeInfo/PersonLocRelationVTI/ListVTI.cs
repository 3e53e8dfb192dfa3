/*
 * Declares the list of person/location relation types as a data-free view. Register hands this
 * type and its form id to the container. The constructor takes the form entry for that id and
 * passes it to the base with the list size for viewing, editing and creating, the navigation key
 * and the two nested messages.
 */
using System;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonLocRelationVTI;

[ContainerRegistrationInfoClass]
internal class ListVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Register and the dictionary lookup in the constructor both read this id, so they cannot
    /// drift apart.
    /// </summary>
    private const string FORM_ID = "11000";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
    }

    public ListVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizesDb.EntityListViewEditCreate, "NavPersonLocationRelationList", new CmdNav_PersonLocationRelationList_Name(), new CmdNav_PersonLocationRelationList_Description()) { }

    /// <summary>
    /// Each message's German and English texts come from its attributes; the serializable classes
    /// themselves are empty.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Ort-Beziehung Liste")]
    [UserMessageInfoEn("Person location relation")]
    public sealed class CmdNav_PersonLocationRelationList_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnent die Liste der Arten von Beziehungen zwischen Person und Ort")]
    [UserMessageInfoEn("Opens the list of types of relations between person and location")]
    public sealed class CmdNav_PersonLocationRelationList_Description : UserMessage { }
}
