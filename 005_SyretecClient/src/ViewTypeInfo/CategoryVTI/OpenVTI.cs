/*
 * Describes the category properties view. It is an EntityViewTypeInfo tied to Category.ENTITY_NAME
 * and opens in a fixed 400 by 400 window. Register files the class under FORM_ID, and the
 * constructor passes the form for that id. The nested name and description messages take their
 * text only from their attributes and are also used by OpenControlVTI.
 */
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.CategoryVTI;

[ContainerRegistrationInfoClass]
internal class OpenVTI : EntityViewTypeInfo
{
    /// <summary>
    /// Private here, and only this class uses it for the registration and the lookup.
    /// </summary>
    private const string FORM_ID = "11501";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
    }

    /// <summary>
    /// Category.ENTITY_NAME binds this view type to the category entity; the window size is fixed
    /// rather than taken from WindowSizesDb.
    /// </summary>
    public OpenVTI(IFormInfoDict forms) : base(
        forms[FORM_ID],
        Category.ENTITY_NAME,
        WindowSizeDefinition.FromWidthAndHeight(400, 400),
        "NavCategoryOpen",
        new CmdNav_CategoryOpen_Name(),
        new CmdNav_CategoryOpen_Description()
    )
    {
    }

    [UserMessageInfoDe("Kategorie Eigenschaften")]
    [UserMessageInfoEn("Category properties")]
    [System.Serializable]
    public sealed class CmdNav_CategoryOpen_Name : UserMessage
    {
        public CmdNav_CategoryOpen_Name() : base()
        {
        }
    }

    [UserMessageInfoDe("Öffnet den Eigenschaftsdialog der Kategorie")]
    [UserMessageInfoEn("Opens the property dialog of the category")]
    [System.Serializable]
    public sealed class CmdNav_CategoryOpen_Description : UserMessage
    {
        public CmdNav_CategoryOpen_Description() : base()
        {
        }
    }
}
