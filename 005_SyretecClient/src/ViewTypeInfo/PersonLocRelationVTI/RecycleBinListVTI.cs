using System;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonLocRelationVTI;

/// <summary>
/// Recycle-bin list of deleted person-location relations.
/// </summary>
[ContainerRegistrationInfoClass]
internal class RecycleBinListVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// The id follows the recycle-bin pattern, for example 11000 for the list and 11030 here.
    /// </summary>
    private const string FORM_ID = "11030";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
    }

    /// <summary>
    /// The navigation key is a "NavDEL_" key of its own, distinct from the property dialog in this
    /// namespace.
    /// </summary>
    public RecycleBinListVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizesDb.EntityList, "NavDEL_PersonLocationRelationList", new CmdNav_DEL_PersonLocationRelationList_Name(), new CmdNav_DEL_PersonLocationRelationList_Description()) { }

    [Serializable]
    [UserMessageInfoDe("Gelöschte Person-Ort-Beziehungen")]
    [UserMessageInfoEn("Deleted Person location relations")]
    public sealed class CmdNav_DEL_PersonLocationRelationList_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnet die Liste der gelöschten Arten von Beziehungen zwischen Person und Ort")]
    [UserMessageInfoEn("Opens the list of deleted types of relations between person and location")]
    public sealed class CmdNav_DEL_PersonLocationRelationList_Description : UserMessage { }
}
