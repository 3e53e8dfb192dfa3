/*
 * Describes the list of deleted categories for the view registry. Register files the class under
 * FORM_ID, and the constructor passes the form for that id, the EntityList window size, the
 * NavDEL_CategoryList key and two messages to the base. The nested message classes hold no members
 * and take their German and English text only from their attributes.
 */
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.CategoryVTI;

[ContainerRegistrationInfoClass]
internal class RecycleBinListVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Used for both the registration and the forms lookup in the constructor, so both always refer
    /// to the same form.
    /// </summary>
    private const string FORM_ID = "11530";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
    }

    /// <summary>
    /// Shares the EntityList window size with the multi-select list; only the form, the key and the
    /// messages differ.
    /// </summary>
    public RecycleBinListVTI(IFormInfoDict forms) : base(
        forms[FORM_ID],
        WindowSizesDb.EntityList,
        "NavDEL_CategoryList",
        new CmdNav_DEL_CategoryList_Name(),
        new CmdNav_DEL_CategoryList_Description()
    )
    {
    }

    [UserMessageInfoDe("Gelöschte Kategorien")]
    [UserMessageInfoEn("Deleted categories")]
    [System.Serializable]
    public sealed class CmdNav_DEL_CategoryList_Name : UserMessage
    {
        public CmdNav_DEL_CategoryList_Name() : base()
        {
        }
    }

    [UserMessageInfoDe("Öffnet die Liste aller gelöschten Kategorien")]
    [UserMessageInfoEn("Opens the list of all deleted categories")]
    [System.Serializable]
    public sealed class CmdNav_DEL_CategoryList_Description : UserMessage
    {
        public CmdNav_DEL_CategoryList_Description() : base()
        {
        }
    }
}
