/*
 * Describes the plain category list view for the view registry. Register files the class under
 * FORM_ID, and the constructor passes the form found by that id, the EntityListViewEditCreate
 * window size, the NavCategoryList key and two messages to the base. The nested message classes
 * hold no members and take their text only from their attributes.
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
internal class ListVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Used for both the registration and the forms lookup, which ties the two together.
    /// </summary>
    private const string FORM_ID = "11500";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
    }

    /// <summary>
    /// Uses EntityListViewEditCreate as its window size, while the multi-select and recycle-bin
    /// list views use EntityList.
    /// </summary>
    public ListVTI(IFormInfoDict forms) : base(
        forms[FORM_ID],
        WindowSizesDb.EntityListViewEditCreate,
        "NavCategoryList",
        new CmdNav_CategoryList_Name(),
        new CmdNav_CategoryList_Description()
    )
    {
    }

    [UserMessageInfoDe("Liste der Kategorien")]
    [UserMessageInfoEn("List of categories")]
    [System.Serializable]
    public sealed class CmdNav_CategoryList_Name : UserMessage
    {
        public CmdNav_CategoryList_Name() : base()
        {
        }
    }

    [UserMessageInfoDe("Öffnet die Liste aller Kategorien")]
    [UserMessageInfoEn("Opens the list of all categories")]
    [System.Serializable]
    public sealed class CmdNav_CategoryList_Description : UserMessage
    {
        public CmdNav_CategoryList_Description() : base()
        {
        }
    }
}
