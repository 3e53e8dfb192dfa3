/*
 * Describes the category tree view for the view registry. Register files the class under FORM_ID.
 * The constructor passes the form found by that id, a fixed 450 by 300 window, the NavCategoryTree
 * key and two messages to the base. The nested message classes hold no members and take their text
 * only from their attributes.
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
internal class TreeVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Used for both the registration and the forms lookup, so the two always stay in step.
    /// </summary>
    private const string FORM_ID = "11505";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<TreeVTI>(c, FORM_ID);
    }

    /// <summary>
    /// The window size is built directly from width 450 and height 300 instead of taken from
    /// WindowSizesDb.
    /// </summary>
    public TreeVTI(IFormInfoDict forms) : base(
        forms[FORM_ID],
        WindowSizeDefinition.FromWidthAndHeight(450, 300),
        "NavCategoryTree",
        new CmdNav_CategoryTree_Name(),
        new CmdNav_CategoryTree_Description()
    )
    {
    }

    [UserMessageInfoDe("Kategorien")]
    [UserMessageInfoEn("Categories")]
    [System.Serializable]
    public sealed class CmdNav_CategoryTree_Name : UserMessage
    {
        public CmdNav_CategoryTree_Name() : base()
        {
        }
    }

    [UserMessageInfoDe("Öffnet die Liste aller Kateogrien")]
    [UserMessageInfoEn("Opens the list of all categories")]
    [System.Serializable]
    public sealed class CmdNav_CategoryTree_Description : UserMessage
    {
        public CmdNav_CategoryTree_Description() : base()
        {
        }
    }
}
