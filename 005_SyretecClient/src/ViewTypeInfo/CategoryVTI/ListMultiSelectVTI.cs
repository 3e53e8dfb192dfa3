/*
 * Describes the category list view with multiple selection for the view registry. Register files
 * the class under FORM_ID. The constructor passes the form info looked up by that same id, the
 * entity-list window size, the navigation key and two user messages to the base. The two nested
 * message classes hold no members; their German and English text comes only from their attributes.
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
internal class ListMultiSelectVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// One id serves both the registration and the forms lookup in the constructor, so both always
    /// point at the same form.
    /// </summary>
    private const string FORM_ID = "11504";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListMultiSelectVTI>(c, FORM_ID);
    }

    /// <summary>
    /// Each instance creates its own name and description message objects and hands them to the
    /// base together with the form info for FORM_ID.
    /// </summary>
    public ListMultiSelectVTI(IFormInfoDict forms) : base(
        forms[FORM_ID],
        WindowSizesDb.EntityList,
        "NavCategoryListMultiSelect",
        new CmdNav_CategoryListMultiSelect_Name(),
        new CmdNav_CategoryListMultiSelect_Description()
    )
    {
    }

    [UserMessageInfoDe("Liste der Kategorien (Merhfachauswahl)")]
    [UserMessageInfoEn("List of categories (multi select)")]
    [System.Serializable]
    public sealed class CmdNav_CategoryListMultiSelect_Name : UserMessage
    {
        public CmdNav_CategoryListMultiSelect_Name() : base()
        {
        }
    }

    [UserMessageInfoDe("Öffnet die Liste aller Kategorien mit Mehrfachauswahl")]
    [UserMessageInfoEn("Opens the list of all categories for multi select")]
    [System.Serializable]
    public sealed class CmdNav_CategoryListMultiSelect_Description : UserMessage
    {
        public CmdNav_CategoryListMultiSelect_Description() : base()
        {
        }
    }
}
