/*
 * Registers the standard commands for a document view. One command opens the document's file. For
 * each of keywords, categories, organizations and persons there are four more: add a link, remove
 * the selected link, open the linked item, and open a list of that item type. The document's own
 * display info builds the add and remove commands. Display infos fetched in the constructor for
 * the four linked types build the navigation commands. Each command is registered through
 * AddCommand, and the open-file, remove and open-item commands also get a menu reference built
 * from the descriptor that call returns.
 */
namespace Syretec.Client.ViewFactories.DocumentVF;

using System;

using Syretec.Client.EntityViewModels;

using Syretec.Client.Commands.FileSystemCmd;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Resources;
using Syretec.General.Info;

/// <summary>
/// Klass som definierar standard-kommandon för visning av en entitet<br/>
/// Dessa kommo-nden kan utgöra standard-grunden för denna entitet.<br/>
/// </summary>
public class CommandCollectorEntity : AppCmdCollectorBase
{
    /// <summary>
    /// Display infos of the linked entity types, fetched once in the constructor and used only to
    /// build commands that navigate to those types' item and list views.
    /// </summary>
    private readonly IKeyWordDisplayInfo keyWordDisplayInfo;
    private readonly ICategoryDisplayInfo categoryDisplayInfo;
    private readonly IOrganizationDisplayInfo orgaDisplayInfo;
    private readonly IPersonDisplayInfo personDisplayInfo;

    /// <summary>
    /// Looks each display info up by its interface type from UIDataDatabase, so every later
    /// AddCommands call on this instance uses the same four objects.
    /// </summary>
    public CommandCollectorEntity()
    {
        keyWordDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IKeyWordDisplayInfo>();
        categoryDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<ICategoryDisplayInfo>();
        orgaDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IOrganizationDisplayInfo>();
        personDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IPersonDisplayInfo>();
    }

    /// <summary>
    /// Works in blocks, one per linked type. The view model is passed into every command, and
    /// selector lambdas or property path strings tell each command which value of the view model it
    /// acts on.
    /// </summary>
    public void AddCommands(IViewModelEntity<IDocumentViewModel> viewModel, IDocumentDisplayInfo displayInfo)
    {
        // Checked before anything is registered, so a null display info adds no commands at all;
        // viewModel itself is not checked here.
        if (displayInfo is null)
            throw new ArgumentNullException(nameof(displayInfo));

        // The selector reads Entity.File.FilePath from the view model, so the command is given the
        // document's file path through the view model.
        var fileOpen = FileOpen.Create(viewModel, m => m.Entity.File.FilePath);
        var cmdDescr1 = AddCommand(DocMgmtCmdNames.CMD_FILE_OPEN, fileOpen, null, StandardCmdIconDefs.CmdOpenFile, CommandVisualizations.Default);
        // The only toolbar placement here. The add and list commands in this method get no menu
        // reference.
        AddMenuReference(cmdDescr1, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_VIEW_SEC", 10);

        var cmdAddKeyWord = displayInfo.CreateCmd_AddKeyWord(viewModel, vm => vm.Entity);
        AddCommand(DocMgmtCmdNames.CMD_DOC_KEYWORD_ADD, cmdAddKeyWord, null, StandardCmdIconDefs.CmdCreateNewItem, CommandVisualizations.Default);

        // The selector returns the keyword list's selected item as a nullable object, so the
        // remove command is bound to the selected row rather than a fixed keyword.
        var cmdRemoveKeyWord = displayInfo.CreateCmd_RemoveKeyWord(viewModel, vm => (Object?)vm.Entity.KeyWords.SelectedItem);
        var cmdDescr2 = AddCommand(DocMgmtCmdNames.CMD_DOC_KEYWORD_REMOVE, cmdRemoveKeyWord, null, StandardCmdIconDefs.CmdDelete, CommandVisualizations.Extended);
        AddMenuReference(cmdDescr2, DocMgmtMenuNames.MENU_CTX_DOC_KEYWORDS, "CTXMEN_COPY_SEC", 15);

        // The open command takes a property path string instead of a lambda: the path of the
        // selected keyword entry with ".KeyWord" appended, so a returned path P becomes P.KeyWord.
        // The category, organization and person blocks repeat this with their own suffix.
        var propPath2 = viewModel.GetMemberPath(m => m.Entity.KeyWords.SelectedItem) + ".KeyWord";
        var cmdNavKeyWord = keyWordDisplayInfo.CreateCmd_NavView(viewModel, 0, propPath2);
        var cmdDescr3 = AddCommand(DocMgmtCmdNames.CMD_DOC_KEYWORD_OPEN, cmdNavKeyWord, null, StandardCmdIconDefs.CmdOpenItemView, CommandVisualizations.Extended);
        // The open and remove commands share the keywords context menu and the same section,
        // differing only in the number passed: 10 for open, 15 for remove. The other three blocks
        // use the same pair.
        AddMenuReference(cmdDescr3, DocMgmtMenuNames.MENU_CTX_DOC_KEYWORDS, "CTXMEN_COPY_SEC", 10);

        // Kommandon för foga in in ny sökning. 
        var cmdNav = keyWordDisplayInfo.CreateCmd_NavList(viewModel, 0);
        AddCommand(DocMgmtCmdNames.CMD_NAV_KEYWORD_LIST, cmdNav, null, StandardCmdIconDefs.CmdOpenListView, CommandVisualizations.Default);

        var cmdAddCategory = displayInfo.CreateCmd_AddCategory(viewModel, vm => vm.Entity);
        AddCommand(DocMgmtCmdNames.CMD_DOC_CATEGORY_ADD, cmdAddCategory, null, StandardCmdIconDefs.CmdCreateNewItem, CommandVisualizations.Default);

        var cmdRemoveCategory = displayInfo.CreateCmd_RemoveCategory(viewModel, vm => (Object?)vm.Entity.Categories.SelectedItem);
        var cmdDescr5 = AddCommand(DocMgmtCmdNames.CMD_DOC_CATEGORY_REMOVE, cmdRemoveCategory, null, StandardCmdIconDefs.CmdDelete, CommandVisualizations.Extended);
        AddMenuReference(cmdDescr5, DocMgmtMenuNames.MENU_CTX_DOC_CATEGORIES, "CTXMEN_COPY_SEC", 15);

        var propPath5 = viewModel.GetMemberPath(m => m.Entity.Categories.SelectedItem) + ".Category";
        var cmdNavCategory = categoryDisplayInfo.CreateCmd_NavView(viewModel, 0, propPath5);
        var cmdDescr6 = AddCommand(DocMgmtCmdNames.CMD_DOC_CATEGORY_OPEN, cmdNavCategory, null, StandardCmdIconDefs.CmdOpenItemView, CommandVisualizations.Extended);
        AddMenuReference(cmdDescr6, DocMgmtMenuNames.MENU_CTX_DOC_CATEGORIES, "CTXMEN_COPY_SEC", 10);

        // Kommandon för foga in in ny sökning. 
        var cmdNavHead = categoryDisplayInfo.CreateCmd_NavList(viewModel, 1);
        // The category list command is created with 1, where the keyword, organization and person
        // list commands pass 0, and it is registered under the category tree name.
        AddCommand(DocMgmtCmdNames.CMD_NAV_CATEGORY_TREE, cmdNavHead, null, StandardCmdIconDefs.CmdOpenListView, CommandVisualizations.Default);

        // Organizations
        var cmdAddOrganization = displayInfo.CreateCmd_AddOrganization(viewModel, vm => vm.Entity);
        AddCommand(DocMgmtCmdNames.CMD_DOC_ORGANIZATION_ADD, cmdAddOrganization, null, StandardCmdIconDefs.CmdCreateNewItem, CommandVisualizations.Default);

        var cmdRemoveOrganization = displayInfo.CreateCmd_RemoveOrganization(viewModel, vm => (Object?)vm.Entity.Organizations.SelectedItem);
        var cmdDescr7 = AddCommand(DocMgmtCmdNames.CMD_DOC_ORGANIZATION_REMOVE, cmdRemoveOrganization, null, StandardCmdIconDefs.CmdDelete, CommandVisualizations.Extended);
        AddMenuReference(cmdDescr7, DocMgmtMenuNames.MENU_CTX_DOC_ORGANIZATIONS, "CTXMEN_COPY_SEC", 15);

        var propPath8 = viewModel.GetMemberPath(m => m.Entity.Organizations.SelectedItem) + ".Organization";
        var cmdNavOrganization = orgaDisplayInfo.CreateCmd_NavView(viewModel, 0, propPath8);
        var cmdDescr8 = AddCommand(DocMgmtCmdNames.CMD_DOC_ORGANIZATION_OPEN, cmdNavOrganization, null, StandardCmdIconDefs.CmdOpenItemView, CommandVisualizations.Extended);
        AddMenuReference(cmdDescr8, DocMgmtMenuNames.MENU_CTX_DOC_ORGANIZATIONS, "CTXMEN_COPY_SEC", 10);

        var cmdNavListOrganization = orgaDisplayInfo.CreateCmd_NavList(viewModel, 0);
        AddCommand(DocMgmtCmdNames.CMD_NAV_ORGANIZATION_LIST, cmdNavListOrganization, null, StandardCmdIconDefs.CmdOpenListView, CommandVisualizations.Default);

        // Persons
        var cmdAddPerson = displayInfo.CreateCmd_AddPerson(viewModel, vm => vm.Entity);
        AddCommand(DocMgmtCmdNames.CMD_DOC_PERSON_ADD, cmdAddPerson, null, StandardCmdIconDefs.CmdCreateNewItem, CommandVisualizations.Default);

        var cmdRemovePerson = displayInfo.CreateCmd_RemovePerson(viewModel, vm => (Object?)vm.Entity.Persons.SelectedItem);
        var cmdDescr9 = AddCommand(DocMgmtCmdNames.CMD_DOC_PERSON_REMOVE, cmdRemovePerson, null, StandardCmdIconDefs.CmdDelete, CommandVisualizations.Extended);
        AddMenuReference(cmdDescr9, DocMgmtMenuNames.MENU_CTX_DOC_PERSONS, "CTXMEN_COPY_SEC", 15);

        var propPath11 = viewModel.GetMemberPath(m => m.Entity.Persons.SelectedItem) + ".Person";
        var cmdNavPerson = personDisplayInfo.CreateCmd_NavView(viewModel, 0, propPath11);
        var cmdDescr10 = AddCommand(DocMgmtCmdNames.CMD_DOC_PERSON_OPEN, cmdNavPerson, null, StandardCmdIconDefs.CmdOpenItemView, CommandVisualizations.Extended);
        AddMenuReference(cmdDescr10, DocMgmtMenuNames.MENU_CTX_DOC_PERSONS, "CTXMEN_COPY_SEC", 10);

        // The person list command is the last one added, with no menu reference, like the other
        // list commands.
        var cmdNavListPerson = personDisplayInfo.CreateCmd_NavList(viewModel, 0);
        AddCommand(DocMgmtCmdNames.CMD_NAV_PERSON_LIST, cmdNavListPerson, null, StandardCmdIconDefs.CmdOpenListView, CommandVisualizations.Default);

    }
}
