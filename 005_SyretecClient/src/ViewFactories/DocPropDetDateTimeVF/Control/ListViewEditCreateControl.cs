/*
 * Defines three DocPropDetDateTime control factories, each registered by its FORM_ID: an editable
 * list with create support (11900), a list of deleted records (11930) and a single-record
 * view/edit form (11901). Each factory turns its view model into an IAppCmdProvider through
 * NewCommandProvider. Each provider takes its standard commands from its base class and then
 * overrides or appends individual commands. The nested UserMessage classes carry German and
 * English title text.
 */
using System;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Core;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.Client.Navigation;
using Syretec.Client.ViewFactories.DocPropDetDateTimeVF;
using Syretec.Client.View.StandardDisplayInfos;
using Syretec.Client.View.DocMgmt;
using Syretec.Client.EntityViewModels;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands.DocPropDetDateTimeCmd;
using Syretec.Client.Commands.MiscCmd;
using Syretec.Client.Resources;
using Syretec.Client;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Path;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels.Validation;

namespace Syretec.Client.ViewFactories.DocPropDetDateTimeVF.Control
{

	[ContainerRegistrationInfoClass]
    internal class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory, IDocPropDetDateTimeViewModel, IDocPropDetDateTimeDisplayInfo>
    {
		public const string FORM_ID = "11900";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c) => c.RegisterControlViewFactory<ListViewEditCreateControl>(FORM_ID);


		/***************************************************************************/

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntityListNoData<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory, IDocPropDetDateTimeViewModel> viewModel)
		{
			return new CommandProvider(viewModel);
		}

		private class CommandProvider : AppCmdProviderControlEntityListStandard<IDatabaseViewModelEntityList, IDocPropDetDateTimeDisplayInfo>
		{
			/// <summary>
			/// Supplies the new-item command the base provider uses: a ClientStartNewRef built on
			/// the list's view model.
			/// </summary>
			protected override IAppCmd CreateCommandNavNew()
			{
				return new ClientStartNewRef(SCViewModel);
			}

			public CommandProvider(IDatabaseViewModelEntityList viewModel) : base(viewModel) { }

			protected override IIconDefinition IconNavCreateNewItem => DocMgmtEntityIconDefs.DocPropDetDateTimeCreate;

			protected override IIconDefinition IconNavRecycleBin => DocMgmtEntityIconDefs.DEL_DocPropDetDateTime;

			protected override void AddAllCommands(ApplicationEvent evt)
			{
				// The standard list commands are added first, and the recycle-bin navigation
				// command is appended after them using the current ViewFlavor.
				base.AddAllCommands(evt);

				AddCommandNavRecycleBin(DisplayInfo.CreateCmd_NavRecylceBin(SCViewModel, ViewFlavor));
			}
		}

		/// <summary>
		/// Title message for the list view; the two attributes hold its German and English text.
		/// </summary>
		[Serializable]
		[UserMessageInfoDe("Datumseinstellungen")]
		[UserMessageInfoEn("Date settings")]
		public class DocPropDetDateTimeListViewEditCreateView_Title : UserMessage { }
	}

	/// <summary>
	/// Factory for the list of deleted DocPropDetDateTime records, registered under form ID 11930
	/// and built on the DEL_ view model types.
	/// </summary>
	[ContainerRegistrationInfoClass]
    internal class RecycleBinControl : EntityListViewControlViewFactory<DEL_DocPropDetDateTimeViewModel, DEL_DocPropDetDateTimeViewModelFactory, IDEL_DocPropDetDateTimeViewModel, IDEL_DocPropDetDateTimeDisplayInfo>
    {
		public const string FORM_ID = "11930";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c) => c.RegisterControlViewFactory<RecycleBinControl>(FORM_ID);


		/***************************************************************************/

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntityListNoData<DEL_DocPropDetDateTimeViewModel, DEL_DocPropDetDateTimeViewModelFactory, IDEL_DocPropDetDateTimeViewModel> viewModel)
		{
			return new CommandProvider(viewModel);
		}

		private class CommandProvider : AppCmdProviderControlEntityListStandardDel<IDatabaseViewModelEntityList, IDEL_DocPropDetDateTimeDisplayInfo>
		{
			public CommandProvider(IDatabaseViewModelEntityList viewModel) : base(viewModel) { }

			/// <summary>
			/// The deleted-record list reports that it has no detail view.
			/// </summary>
			protected override bool HasDetailView => false;
		}

		/// <summary>
		/// Title message for the deleted list, with its German and English text.
		/// </summary>
		[Serializable]
		[UserMessageInfoDe("Gelöschte Datumseinstellungen")]
		[UserMessageInfoEn("Deleted date settings")]
		public class DelDocPropDetDateTimeList_Title : UserMessage { }
	}

	/// <summary>
	/// Single-record edit form under form ID 11901. Its CommandProvider validates with Validator,
	/// saves through the display info's update command and adds a list-navigation command.
	/// </summary>
	[ContainerRegistrationInfoClass]
    internal class ViewEditControl : EntityViewEditControlViewFactory<SCDocPropDetDateTimeViewEdit, DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory, IDocPropDetDateTimeDisplayInfo>
    {
		public const string FORM_ID = "11901";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c) => c.RegisterControlViewFactory<ViewEditControl>(FORM_ID);


		/***************************************************************************/

		private static readonly EntityPathes<Syretec.Database.Model.Path.PathEntities.DocPropDetDateTimePath> path_validation = new EntityPathes<Syretec.Database.Model.Path.PathEntities.DocPropDetDateTimePath>();

		/// <summary>
		/// Built on the static path_validation, which is created with no path arguments; the
		/// simple-control validators instead pass c =&gt; c.Patterns. Every Validator instance
		/// shares that one static object.
		/// </summary>
		private class Validator : EntityValidator<DocPropDetDateTimeViewModel, IDocPropDetDateTimeViewModel, DocPropDetDateTimeValidationTestAdderFactory>
		{
			public Validator() : base(path_validation) { }
		}

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntity<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory> viewModel)
		{
			return new CommandProvider(viewModel);
		}

		private class CommandProvider : AppCmdProviderControlEntityViewEdit<DocPropDetDateTimeViewModel, IDocPropDetDateTimeDisplayInfo>
		{
			public CommandProvider(IDatabaseViewModelEntity<DocPropDetDateTimeViewModel> viewModel) : base(viewModel, 0, new Validator()) { }

			protected override IAppCmdEntity CreateCommandSave()
			{
				// Save is the display info's update command for the view model with the fixed
				// "Entity" argument, whereas the simple controls pass ViewModelEntityPath.
				return DisplayInfo.CreateCmd_Update(SCViewModel, "Entity");
			}

			protected override IIconDefinition IconDelete => DocMgmtEntityIconDefs.DocPropDetDateTimeDelete;

			protected override void AddAllCommands(ApplicationEvent evt)
			{
				base.AddAllCommands(evt);
	
				// The entity collector receives both the view model and the display info, and its
				// commands are merged after the base set.
				var cc = new CommandCollectorEntity();
				cc.AddCommands(SCViewModel, DisplayInfo);
				this.AddCommandsFromCollector(cc);

				// The list-navigation command is registered last, after the collector's commands.
				var navList = DisplayInfo.CreateCmd_NavList(SCViewModel, 0);
				AddCommandNavList(navList);
			}

		}

	}

}
