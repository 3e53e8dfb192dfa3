/*
 * Registers the commands a document filter view needs to manage its six linked entity lists:
 * categories, file types, keywords, document kinds, organizations and persons. The constructor
 * fetches one display-info object per linked entity type from Composition.UIDataDatabase, and the
 * helpers later use them. AddCommands checks the filter's own display info, then calls one private
 * helper per list in a fixed order. Each helper registers an add command and a remove command
 * built by the filter display info, then an open command and a list-navigation command built by
 * the linked entity's display info. The remove and open commands are also hooked into that list's
 * context menu.
 */
using System;
using System.Linq.Expressions;
using Syretec.Client.CommandContainer;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.General.Info;

namespace Syretec.Client.ViewFactories.DocumentFilterVF
{
  public class CommandCollectorEntity : AppCmdCollectorBase
  {
    /// <summary>
    /// The six lookups run once per instance, before any AddCommands call, so every helper can rely
    /// on its field being set.
    /// </summary>
    public CommandCollectorEntity()
    {
      this.categoryDisplayInfo = Composition.UIDataDatabase.GetEntityDisplayInfo<ICategoryDisplayInfo>();
      this.fileTypeDisplayInfo = Composition.UIDataDatabase.GetEntityDisplayInfo<IFileTypeDisplayInfo>();
      this.kindDisplayInfo = Composition.UIDataDatabase.GetEntityDisplayInfo<IDocumentKindDisplayInfo>();
      this.keyWordDispalyInfo = Composition.UIDataDatabase.GetEntityDisplayInfo<IKeyWordDisplayInfo>();
      this.orgaDisplayInfo = Composition.UIDataDatabase.GetEntityDisplayInfo<IOrganizationDisplayInfo>();
      this.personDisplayInfo = Composition.UIDataDatabase.GetEntityDisplayInfo<IPersonDisplayInfo>();
    }

    /// <summary>
    /// The add command is bound to vm.Entity, the whole filter, because adding needs the filter as
    /// its target. The remove command is bound to Categories.SelectedItem, so it acts only on the
    /// entry currently selected in that list.
    /// </summary>
    private void AddCategoryCmd(ViewModel.IViewModelEntity<EntityViewModels.IDocumentFilterViewModel> viewModel, IDocumentFilterDisplayInfo displayInfo)
    {
      var cmd = displayInfo.CreateCmd_AddCategory(viewModel, (vm) => vm.Entity);
      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_CATEGORY_ADD, cmd, icon: StandardCmdIconDefs.CmdCreateNewItem);

      // Remove and open share the same context menu and section but get different y values, 15
      // here and 10 for open, which gives them distinct positions within that section.
      AddCommand(
        DocMgmtCmdNames.CMD_DOCFLT_CATEGORY_REMOVE,
        displayInfo.CreateCmd_RemoveCategory(viewModel, vm => vm.Entity.Categories.SelectedItem),
        icon: StandardCmdIconDefs.CmdDelete,
        visualization: CommandVisualizations.Extended
      )
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_CATEGORIES, StandardMenuNames.CTXMEN_COPY_SEC, y: 15)
      ;

      // The string is the path to the selected link entry plus its Category member, so the
      // category display info's open command targets the category itself rather than the filter's
      // entry. For example, if GetMemberPath returned "Entity.Categories.SelectedItem", the result
      // would be "Entity.Categories.SelectedItem.Category". The suffix is a plain string, so the
      // compiler does not check it against the entry type's member name.
      var catMemPath = viewModel.GetMemberPath((vm) => vm.Entity.Categories.SelectedItem) + ".Category";

      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_CATEGORY_OPEN, categoryDisplayInfo.CreateCmd_NavView(viewModel, memberPath: catMemPath), icon: StandardCmdIconDefs.CmdOpenItemView, visualization: CommandVisualizations.Extended)
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_CATEGORIES, StandardMenuNames.CTXMEN_COPY_SEC, y: 10)
      ;

      // The navigation command takes only the view model and no member path, so it does not depend
      // on any selection.
      AddCommand(DocMgmtCmdNames.CMD_NAV_CATEGORY_TREE, categoryDisplayInfo.CreateCmd_NavList(viewModel), icon: DocMgmtEntityIconDefs.Category);
    }

    /// <summary>
    /// This follows the category pattern, except that the remove command passes no visualization
    /// argument, unlike the other five helpers, so it gets AddCommand's default.
    /// </summary>
    private void AddFileTypeCmd(ViewModel.IViewModelEntity<EntityViewModels.IDocumentFilterViewModel> viewModel, IDocumentFilterDisplayInfo displayInfo)
    {
      var cmd = displayInfo.CreateCmd_AddFileType(viewModel, (vm) => vm.Entity);
      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_FILETYPE_ADD, cmd, icon: StandardCmdIconDefs.CmdCreateNewItem);

      AddCommand(
        DocMgmtCmdNames.CMD_DOCFLT_FILETYPE_REMOVE,
        displayInfo.CreateCmd_RemoveFileType(viewModel, vm => vm.Entity.FileTypes.SelectedItem),
        icon: StandardCmdIconDefs.CmdDelete
      )
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_FILETYPES, StandardMenuNames.CTXMEN_COPY_SEC, y: 15)
      ;

      // The ".FileType" suffix must match the member on the selected file-type entry, for the same
      // reason as the category path.
      var fileTypeMemPath = viewModel.GetMemberPath((vm) => vm.Entity.FileTypes.SelectedItem) + ".FileType";

      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_FILETYPE_OPEN, fileTypeDisplayInfo.CreateCmd_NavView(viewModel, memberPath: fileTypeMemPath), icon: StandardCmdIconDefs.CmdOpenItemView, visualization: CommandVisualizations.Extended)
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_FILETYPES, StandardMenuNames.CTXMEN_COPY_SEC, y: 10)
      ;

      AddCommand(DocMgmtCmdNames.CMD_NAV_FILETYPE_LIST, fileTypeDisplayInfo.CreateCmd_NavList(viewModel), icon: DocMgmtEntityIconDefs.FileType);
    }

    /// <summary>
    /// The same pattern, for keywords: add is bound to the filter, and remove to the selected
    /// keyword entry.
    /// </summary>
    private void AddKeyWordCmd(ViewModel.IViewModelEntity<EntityViewModels.IDocumentFilterViewModel> viewModel, IDocumentFilterDisplayInfo displayInfo)
    {
      var cmd = displayInfo.CreateCmd_AddKeyWord(viewModel, (vm) => vm.Entity);
      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_KEYWORD_ADD, cmd, icon: StandardCmdIconDefs.CmdCreateNewItem);

      AddCommand(
        DocMgmtCmdNames.CMD_DOCFLT_KEYWORD_REMOVE,
        displayInfo.CreateCmd_RemoveKeyWord(viewModel, vm => vm.Entity.KeyWords.SelectedItem),
        icon: StandardCmdIconDefs.CmdDelete,
        visualization: CommandVisualizations.Extended
      )
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_KEYWORDS, StandardMenuNames.CTXMEN_COPY_SEC, y: 15)
      ;

      // The open command and the following navigation command both come from keyWordDispalyInfo,
      // the keyword entity's display info, not from the filter's display info.
      var keyWordMemPath = viewModel.GetMemberPath((vm) => vm.Entity.KeyWords.SelectedItem) + ".KeyWord";

      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_KEYWORD_OPEN, keyWordDispalyInfo.CreateCmd_NavView(viewModel, memberPath: keyWordMemPath), icon: StandardCmdIconDefs.CmdOpenItemView, visualization: CommandVisualizations.Extended)
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_KEYWORDS, StandardMenuNames.CTXMEN_COPY_SEC, y: 10)
      ;

      AddCommand(DocMgmtCmdNames.CMD_NAV_KEYWORD_LIST, keyWordDispalyInfo.CreateCmd_NavList(viewModel), icon: DocMgmtEntityIconDefs.KeyWord);
    }

    /// <summary>
    /// The same pattern, for document kinds; the linked entity's display info is
    /// IDocumentKindDisplayInfo.
    /// </summary>
    private void AddKindCmd(ViewModel.IViewModelEntity<EntityViewModels.IDocumentFilterViewModel> viewModel, IDocumentFilterDisplayInfo displayInfo)
    {
      var cmd = displayInfo.CreateCmd_AddKind(viewModel, (vm) => vm.Entity);
      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_KIND_ADD, cmd, icon: StandardCmdIconDefs.CmdCreateNewItem);

      AddCommand(
        DocMgmtCmdNames.CMD_DOCFLT_KIND_REMOVE,
        displayInfo.CreateCmd_RemoveKind(viewModel, vm => vm.Entity.Kinds.SelectedItem),
        icon: StandardCmdIconDefs.CmdDelete,
        visualization: CommandVisualizations.Extended
      )
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_KINDS, StandardMenuNames.CTXMEN_COPY_SEC, y: 15)
      ;

      // The suffix here is ".Kind", so the selected entry must expose a Kind member.
      var kindMemPath = viewModel.GetMemberPath((vm) => vm.Entity.Kinds.SelectedItem) + ".Kind";

      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_KIND_OPEN, kindDisplayInfo.CreateCmd_NavView(viewModel, memberPath: kindMemPath), icon: StandardCmdIconDefs.CmdOpenItemView, visualization: CommandVisualizations.Extended)
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_KINDS, StandardMenuNames.CTXMEN_COPY_SEC, y: 10)
      ;

      AddCommand(DocMgmtCmdNames.CMD_NAV_KIND_LIST, kindDisplayInfo.CreateCmd_NavList(viewModel), icon: DocMgmtEntityIconDefs.DocumentKind);
    }

    /// <summary>
    /// The same pattern, for organizations, using orgaDisplayInfo for open and list navigation.
    /// </summary>
    private void AddOrgCmd(ViewModel.IViewModelEntity<EntityViewModels.IDocumentFilterViewModel> viewModel, IDocumentFilterDisplayInfo displayInfo)
    {
      var cmd = displayInfo.CreateCmd_AddOrganization(viewModel, (vm) => vm.Entity);
      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_ORGANIZATION_ADD, cmd, icon: StandardCmdIconDefs.CmdCreateNewItem);

      AddCommand(
        DocMgmtCmdNames.CMD_DOCFLT_ORGANIZATION_REMOVE,
        displayInfo.CreateCmd_RemoveOrganization(viewModel, vm => vm.Entity.Organizations.SelectedItem),
        icon: StandardCmdIconDefs.CmdDelete,
        visualization: CommandVisualizations.Extended
      )
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_ORGANIZATIONS, StandardMenuNames.CTXMEN_COPY_SEC, y: 15)
      ;

      // The ".Organization" suffix selects the organization held by the selected entry.
      var orgMemPath = viewModel.GetMemberPath((vm) => vm.Entity.Organizations.SelectedItem) + ".Organization";

      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_ORGANIZATION_OPEN, orgaDisplayInfo.CreateCmd_NavView(viewModel, memberPath: orgMemPath), icon: StandardCmdIconDefs.CmdOpenItemView, visualization: CommandVisualizations.Extended)
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_ORGANIZATIONS, StandardMenuNames.CTXMEN_COPY_SEC, y: 10)
      ;

      AddCommand(DocMgmtCmdNames.CMD_NAV_ORGANIZATION_LIST, orgaDisplayInfo.CreateCmd_NavList(viewModel), icon: DocMgmtEntityIconDefs.Organization);
    }

    /// <summary>
    /// The same pattern, for persons, using personDisplayInfo for open and list navigation.
    /// </summary>
    private void AddPersCmd(ViewModel.IViewModelEntity<EntityViewModels.IDocumentFilterViewModel> viewModel, IDocumentFilterDisplayInfo displayInfo)
    {
      var cmd = displayInfo.CreateCmd_AddPerson(viewModel, (vm) => vm.Entity);
      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_PERSON_ADD, cmd, icon: StandardCmdIconDefs.CmdCreateNewItem);

      AddCommand(
        DocMgmtCmdNames.CMD_DOCFLT_PERSON_REMOVE,
        displayInfo.CreateCmd_RemovePerson(viewModel, vm => vm.Entity.Persons.SelectedItem),
        icon: StandardCmdIconDefs.CmdDelete,
        visualization: CommandVisualizations.Extended
      )
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_PERSONS, StandardMenuNames.CTXMEN_COPY_SEC, y: 15)
      ;

      // The ".Person" suffix selects the person held by the selected entry.
      var persMemPath = viewModel.GetMemberPath((vm) => vm.Entity.Persons.SelectedItem) + ".Person";

      AddCommand(DocMgmtCmdNames.CMD_DOCFLT_PERSON_OPEN, personDisplayInfo.CreateCmd_NavView(viewModel, memberPath: persMemPath), icon: StandardCmdIconDefs.CmdOpenItemView, visualization: CommandVisualizations.Extended)
      .AddMenuReference(DocMgmtMenuNames.MENU_CTX_DOCFLT_PERSONS, StandardMenuNames.CTXMEN_COPY_SEC, y: 10)
      ;

      AddCommand(DocMgmtCmdNames.CMD_NAV_PERSON_LIST, personDisplayInfo.CreateCmd_NavList(viewModel), icon: DocMgmtEntityIconDefs.Person);
    }

    /// <summary>
    /// Registers every filter command for one view model. A null displayInfo throws before any
    /// command is added, so no partial set is registered; viewModel is passed on unchecked. The
    /// helper order sets the order in which the commands reach the collector.
    /// </summary>
    public void AddCommands(ViewModel.IViewModelEntity<EntityViewModels.IDocumentFilterViewModel> viewModel, IDocumentFilterDisplayInfo displayInfo)
    {
      if(displayInfo == null)
        throw new ArgumentNullException(nameof(displayInfo));

      this.AddCategoryCmd(viewModel, displayInfo);
      this.AddFileTypeCmd(viewModel, displayInfo);
      this.AddKeyWordCmd(viewModel, displayInfo);
      this.AddKindCmd(viewModel, displayInfo);
      this.AddOrgCmd(viewModel, displayInfo);
      this.AddPersCmd(viewModel, displayInfo);
    }

    /// <summary>
    /// These fields are assigned only in the constructor and are read-only afterwards. They build
    /// the open and navigation commands, while the filter's own display info, passed to
    /// AddCommands, builds add and remove.
    /// </summary>
    readonly ICategoryDisplayInfo categoryDisplayInfo;
    readonly IFileTypeDisplayInfo fileTypeDisplayInfo;
    readonly IDocumentKindDisplayInfo kindDisplayInfo;
    readonly IKeyWordDisplayInfo keyWordDispalyInfo;
    readonly IOrganizationDisplayInfo orgaDisplayInfo;
    readonly IPersonDisplayInfo personDisplayInfo;
  }
}
