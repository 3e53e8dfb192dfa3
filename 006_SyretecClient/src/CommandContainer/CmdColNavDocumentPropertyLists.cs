/*
 * Registers navigation commands that open list views of organizations, persons, keywords,
 * categories and document kinds. For each entity type, AddAllCommands asks that type's display
 * info for a navigation command, built from the view model and a list variant chosen by a virtual
 * property. It adds the command under a fixed command name with the entity's icon, then hands the
 * resulting descriptor to a virtual hook. Subclasses customize the set by overriding the
 * list-variant properties or the hooks.
 */
namespace Syretec.Client.CommandContainer
{
	using Syretec.Client;
	using Syretec.Client.Database.Classes;
	using Syretec.Client.ViewModel;
	using Syretec.Client.Composition;
	using Syretec.Client.Metadata;

	public class CmdColNavDocumentPropertyLists : AppCmdCollectorBase
	{
		/// <summary>
		/// Each of these five virtual properties picks the list variant that AddAllCommands casts
		/// to int and passes to CreateCmd_NavList, so a subclass can override one to open a
		/// different view of that entity. Categories default to Tree and the rest to Default.
		/// </summary>
		protected virtual Syretec.Client.ViewTypes.Organization_ListType						Organization_ListType	{ get { return Syretec.Client.ViewTypes.Organization_ListType.Default; } }
		protected virtual Syretec.Client.ViewTypes.Person_ListType								Person_ListType			{ get { return Syretec.Client.ViewTypes.Person_ListType.Default; } }
		protected virtual Syretec.Client.ViewTypes.KeyWord_ListType								KeyWord_ListType		{ get { return Syretec.Client.ViewTypes.KeyWord_ListType.Default; } }
		protected virtual Syretec.Client.ViewTypes.Category_ListType							Category_ListType		{ get { return Syretec.Client.ViewTypes.Category_ListType.Tree; } }
		protected virtual Syretec.Client.ViewTypes.DocumentKind_ListType						DocumentKind_ListType	{ get { return Syretec.Client.ViewTypes.DocumentKind_ListType.Default; } }
	 
		/// <summary>
		/// These five hooks run right after the matching navigation command is added and receive
		/// its descriptor. They do nothing here, so a subclass overrides one to attach that command
		/// to menus.
		/// </summary>
		protected virtual void AddMenuReferencesNavOrganizationList(AppCmdDescriptor cmdDescNavOrganizationList)
		{

		}
		protected virtual void AddMenuReferencesNavPersonList(AppCmdDescriptor cmdDescNavPersonList)
		{

		}
		protected virtual void AddMenuReferencesNavKeyWordList(AppCmdDescriptor cmdDescNavKeyWordList)
		{

		}
		protected virtual void AddMenuReferencesNavCategoryList(AppCmdDescriptor cmdDescNavCategoryList)
		{

		}
		protected virtual void AddMenuReferencesNavDocumentKindList(AppCmdDescriptor cmdDescNavDocumentKindList)
		{

		}
		/// <summary>
		/// The display infos are resolved once per collector instance, when it is constructed,
		/// through UIDataDatabase. Each one supplies both the navigation command and the icon for
		/// its entity type.
		/// </summary>
		protected Syretec.Client.View.IOrganizationDisplayInfo OrganizationDisplayInfo { get; } = Syretec.Client.Composition.UIDataDatabase.GetEntityDisplayInfo<Syretec.Client.View.IOrganizationDisplayInfo>();
		protected Syretec.Client.View.IPersonDisplayInfo PersonDisplayInfo { get; } = Syretec.Client.Composition.UIDataDatabase.GetEntityDisplayInfo<Syretec.Client.View.IPersonDisplayInfo>();
		protected Syretec.Client.View.ICategoryDisplayInfo CategoryDisplayInfo { get; } = Syretec.Client.Composition.UIDataDatabase.GetEntityDisplayInfo<Syretec.Client.View.ICategoryDisplayInfo>();
		protected Syretec.Client.View.IKeyWordDisplayInfo KeyWordDisplayInfo { get; } = Syretec.Client.Composition.UIDataDatabase.GetEntityDisplayInfo<Syretec.Client.View.IKeyWordDisplayInfo>();
		protected Syretec.Client.View.IDocumentKindDisplayInfo DocumentKindDisplayInfo { get; } = Syretec.Client.Composition.UIDataDatabase.GetEntityDisplayInfo<Syretec.Client.View.IDocumentKindDisplayInfo>();
		
		public void AddAllCommands(IViewModel viewModel)
		{
			// Every block follows the same three steps, and each builds, adds and hooks one
			// command before the next starts: create the command, register it to get its
			// descriptor, then pass that descriptor to the hook.
			var navOrganizationListCmd = this.OrganizationDisplayInfo.CreateCmd_NavList(viewModel, (int) this.Organization_ListType);
			var cmdDescNavOrganizationList = AddCommand(DocMgmtCmdNames.CMD_NAV_ORGANIZATION_LIST, navOrganizationListCmd, null, this.OrganizationDisplayInfo.EntityIcon, CommandVisualizations.Default);
			AddMenuReferencesNavOrganizationList(cmdDescNavOrganizationList);

			var navPersonListCmd = this.PersonDisplayInfo.CreateCmd_NavList(viewModel, (int) this.Person_ListType);
			var cmdDescNavPersonList = AddCommand(DocMgmtCmdNames.CMD_NAV_PERSON_LIST, navPersonListCmd, null, this.PersonDisplayInfo.EntityIcon, CommandVisualizations.Default);
			AddMenuReferencesNavPersonList(cmdDescNavPersonList);

			var navKeyWordListCmd = this.KeyWordDisplayInfo.CreateCmd_NavList(viewModel, (int) this.KeyWord_ListType);
			var cmdDescNavKeyWordList = AddCommand(DocMgmtCmdNames.CMD_NAV_KEYWORD_LIST, navKeyWordListCmd, null, this.KeyWordDisplayInfo.EntityIcon, CommandVisualizations.Default);
			AddMenuReferencesNavKeyWordList(cmdDescNavKeyWordList);

			var navCategoryListCmd = this.CategoryDisplayInfo.CreateCmd_NavList(viewModel, (int) this.Category_ListType);
			// The category command is registered under the tree command name, matching the Tree
			// default of Category_ListType.
			var cmdDescNavCategoryList = AddCommand(DocMgmtCmdNames.CMD_NAV_CATEGORY_TREE, navCategoryListCmd, null, this.CategoryDisplayInfo.EntityIcon, CommandVisualizations.Default);
			AddMenuReferencesNavCategoryList(cmdDescNavCategoryList);

			var navDocumentKindListCmd = this.DocumentKindDisplayInfo.CreateCmd_NavList(viewModel, (int) this.DocumentKind_ListType);
			var cmdDescNavDocumentKindList = AddCommand(DocMgmtCmdNames.CMD_NAV_KIND_LIST, navDocumentKindListCmd, null, this.DocumentKindDisplayInfo.EntityIcon, CommandVisualizations.Default);
			AddMenuReferencesNavDocumentKindList(cmdDescNavDocumentKindList);
		}
	}             
}
