/*
 * Provides the list view factory for file-type entities and registers it under FORM_ID with the
 * client registration helper. When the base factory needs commands for a list view model, it calls
 * NewCommandProvider, which wraps that view model in the nested CommandProvider. That provider
 * keeps the standard entity-list commands and replaces the new-item command with a
 * ClientStartNewRef command. It sets file-type icons for creating an item and for the recycle bin,
 * then appends a navigation command to the recycle bin.
 */
using Syretec.Composition;
using Syretec.Client.Base.Validation;
using Syretec.Client.BaseViewFactories;
using Syretec.Client.CommandContainer;
using Syretec.Client.View;
using Syretec.Client.Controls;
using Syretec.Client.Command;
using Syretec.Client.Resources;
using Syretec.Client.ViewModel;
using Syretec.Client.Navigation;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel.Sort;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.EntityConstraints;
using Syretec.Database.Model.Columns;
using Syretec.Database.Model.Entity;
using Syretec.Database.Model.Expressions;
using Syretec.Database.Model.Formatting;
using Syretec.Database.Model.OperatorDefinition;
using Syretec.Database.Model.PostProcess;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Trigger;
using Syretec.Database.Base;
using Syretec.Database.Base.Computation;
using Syretec.Database.Base.Constraints;
using Syretec.Database.Base.Data;
using Syretec.Database.Base.Database;
using Syretec.Database.Base.Effects;
using Syretec.Database.Base.Query;
using Syretec.Database.Base.Trigger;
using Syretec.General;
using Syretec.General.Data;
using Syretec.General.Function;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;
using System.Linq;
using System.Linq.Expressions;
using Syretec.Client.Dev;
using Syretec.Client.Base;
using Syretec.Client.Base.Navigation;
using Syretec.Client.Base.ViewFactories;
using Syretec.Client.Base.View;
using Syretec.Client.Base.Validation;
using Syretec.DocMgmt.Entities.Base;
using Syretec.DocMgmt.Com.Base;
using Syretec.Client.CommandContainer;
using Syretec.Client.Base.CommandContainer;
using Syretec.Client.Base.Command;
using Syretec.Client.Command;
using Syretec.Client.View;
using Syretec.Client.Base.ViewModel;
using Syretec.Client.Base.Data;
using Syretec.Client.Base.Resources;
using Syretec.Client.Resources;
using Syretec.Client.ViewModel;
using Syretec.Client.Base.LogicalProcedure;
using Syretec.Client.CommandData;
using Syretec.Client.Base.CommandData;
using Syretec.Client.LogicalProcedure;
using Syretec.DocMgmt.Client.Base;
using Syretec.DocMgmt.Client.Controls;
using System.Windows;
using Syretec.Client.ViewFactories.FileTypeVF.Control;
using Syretec.Client.Navigation.Control;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Commands.FileTypeCmd;
namespace Syretec.Client.ViewFactories.FileTypeVF.Control
{
	using Model = ControlViewModelEntity<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>;
	using CreateArgs = ControlWithControlViewModelArgs<IControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>>;
	using InitArgs = ControlViewModelArgsWithNoData<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, NoData>;
	


	/// <summary>
	/// Internal and marked for container registration. The generic arguments bind the base list
	/// factory to the file-type view model, its factory, its interface and its display info.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>
	{
		#region Command Provider

		/// <summary>
		/// NewCommandProvider builds one of these for each list view model, and the base class
		/// calls the overrides below when it assembles the commands.
		/// </summary>
		private class CommandProvider : AppCmdProviderControlEntityListStandard<IDatabaseViewModelEntityList, IFileTypeDisplayInfo>
		{
			/// <summary>
			/// Supplies the new-item navigation command, a ClientStartNewRef bound to the
			/// provider's list view model, in place of the command the base class would create.
			/// </summary>
			protected override IAppCmd CreateCommandNavNew ()
			{
				return new ClientStartNewRef (SCViewModel);
			}
			/// <summary>
			/// The create-item navigation is shown with the file-type create icon.
			/// </summary>
			protected override IIconDefinition IconNavCreateNewItem
			{
				get { return DocMgmtEntityIconDefs.FileTypeCreate; }
			}

			/// <summary>
			/// The recycle-bin navigation uses the DEL_FileType icon definition rather than a
			/// file-type one.
			/// </summary>
			protected override IIconDefinition IconNavRecycleBin
			{
				get { return DocMgmtEntityIconDefs.DEL_FileType; }
			}

			/// <summary>
			/// Passes 0 as the second base constructor argument, the same value the other list
			/// providers in this folder pass.
			/// </summary>
			public CommandProvider (IDatabaseViewModelEntityList viewModel) : base (viewModel, 0)
			{}

			protected override void AddAllCommands (ApplicationEvent evt)
			{
				// Base commands are added first, so the recycle-bin navigation is appended after
				// the standard list commands.
				base.AddAllCommands (evt);
				// The display info builds the recycle-bin navigation command from the list view
				// model and this provider's ViewFlavor.
				AddCommandNavRecycleBin (DisplayInfo.CreateCmd_NavRecylceBin (SCViewModel, ViewFlavor));
			}
		}

		#endregion

		#region Factory

		// To get an instance of this class, do not derive from this class. Instead create derived PopupFactory and specify that in the registration.
		public ListViewEditCreateControl ()
		{}

		/// <summary>
		/// Key used to register this factory. ComboBoxControl and TableViewerControl register the
		/// same string, each paired with a different control type.
		/// </summary>
		public const string FORM_ID = "11600";

		/// <summary>
		/// Hands this factory type and FORM_ID to the registration helper as a control view
		/// factory.
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
		}

		/// <summary>
		/// The base factory calls this with the list view model it created, and each call returns a
		/// new CommandProvider for that view model.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, DatabaseViewModelEntityListNoData<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel> viewModel)
		{
			return new CommandProvider (viewModel);
		}

		#endregion

		#region UserMessages

		/// <summary>
		/// Title message whose German and English texts come from its attributes. It is
		/// serializable and has only a parameterless constructor.
		/// </summary>
		[UserMessageInfoDe ("Dateiarten")]
		[UserMessageInfoEn ("File types")]
		[Serializable]
		public class FileTypeListViewEditCreateView_Title : UserMessage
		{
			public FileTypeListViewEditCreateView_Title () : base ()
			{}
		}

		#endregion
	}
}
