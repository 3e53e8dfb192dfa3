/*
 * Provides a table viewer factory over all file types, built from the file-type all-query type and
 * registered for SCEntityTableViewer under FORM_ID. When the base factory needs commands, it calls
 * NewCommandProvider, which passes the list view model and the factory's ViewFlavor to the nested
 * CommandProvider. That provider adds no commands of its own, so the table carries exactly the
 * standard entity table-viewer commands.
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
using Syretec.Client.Navigation.SimpleControl;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.EntityViewModels;
namespace Syretec.Client.ViewFactories.FileTypeVF.SimpleControl
{
	using Model = ControlViewModelEntity<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>;
	using CreateArgs = ControlWithControlViewModelArgs<ISimpleEntityControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>>;
	using InitArgs = ControlViewModelArgsWithNoData<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, NoData>;
	


	/// <summary>
	/// Built on EntityTableAllControlViewFactory, whose constructor receives the file-type
	/// all-query type and 0.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TableViewerControl : EntityTableAllControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>
	{
		#region Command Provider

		/// <summary>
		/// One provider for each list view model; the flavor it receives is the factory's
		/// ViewFlavor, not a fixed value.
		/// </summary>
		private class CommandProvider : AppCmdProviderEntityTableViewer<IFileTypeViewModel, IFileTypeDisplayInfo>
		{
			/// <summary>
			/// Only calls the base, so the command set is exactly the one
			/// AppCmdProviderEntityTableViewer builds.
			/// </summary>
			protected override void AddAllCommands (ApplicationEvent evt)
			{
				base.AddAllCommands (evt);
			}
	
			/// <summary>
			/// Forwards the view model and viewFlavor unchanged to the base provider.
			/// </summary>
			public CommandProvider (IDatabaseControlViewModelEntityList<IFileTypeViewModel> viewModel, int viewFlavor) : base (viewModel, viewFlavor)
			{}
		}

		#endregion

		#region Factory

		// To get an instance of this class, do not derive from this class. Instead create derived PopupFactory and specify that in the registration.
		public TableViewerControl () : base (DocMgmtEntityModel.FileType.AllQuery.QueryType, 0)
		{}

		/// <summary>
		/// Same key string as the file-type list and combo factories; here it is paired with
		/// SCEntityTableViewer.
		/// </summary>
		public const string FORM_ID = "11600";

		/// <summary>
		/// Registers this factory for SCEntityTableViewer under FORM_ID.
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityTableViewer, TableViewerControl>(c, FORM_ID);
		}

		/// <summary>
		/// ViewFlavor is read on each call, so the provider gets whatever flavor the factory has at
		/// the moment commands are built.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, DatabaseControlViewModelEntityList<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, NoData> viewModel)
		{
			return new CommandProvider (viewModel, ViewFlavor);
		}

		#endregion
	}
}
