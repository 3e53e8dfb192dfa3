/*
 * Describes the property dialog for one person. It derives from EntityViewTypeInfo and passes the
 * base Person's entity name, the form entry for its id, a fixed 400 by 400 size and the key
 * "NavPersonOpen". Register hands the type and id to the container, which creates the instance.
 */
using System;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonVTI;

[ContainerRegistrationInfoClass]
internal class OpenVTI : EntityViewTypeInfo
{
    /// <summary>
    /// The id is private, so the OpenControlVTI in this namespace registers under its own id.
    /// </summary>
    private const string FORM_ID = "11301";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
    }

    /// <summary>
    /// OpenControlVTI in this namespace passes the same "NavPersonOpen" key and the same two
    /// messages.
    /// </summary>
    public OpenVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], Person.ENTITY_NAME, WindowSizeDefinition.FromWidthAndHeight(400, 400), "NavPersonOpen", new CmdNav_PersonOpen_Name(), new CmdNav_PersonOpen_Description()) { }

    /// <summary>
    /// These classes are public because OpenControlVTI creates them through OpenVTI, so renaming
    /// them affects that file.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person Eigenschaften")]
    [UserMessageInfoEn("Person properties")]
    public sealed class CmdNav_PersonOpen_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnet den Eigenschaftsdialog der Person")]
    [UserMessageInfoEn("Opens the property dialog of the person")]
    public sealed class CmdNav_PersonOpen_Description : UserMessage { }
}
