/*
 * Provides a multi-select table viewer over all file types and registers it for
 * SCEntityTableViewer under its own FORM_ID. NewCommandProvider hands the multi-select list view
 * model and the factory's ViewFlavor to the nested CommandProvider. That provider derives from the
 * table-viewer base provider and replaces the new-item navigation command with null, so the
 * embedded table carries no navigation for creating a file type.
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
	/// Built on EntityTableAllMultiSelectControlViewFactory, whose constructor receives the
	/// file-type all-query type and 0, the same arguments TableViewerControl passes.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TableViewerMultiSelectControl : EntityTableAllMultiSelectControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>
	{
		#region Command Provider

		/// <summary>
		/// Derives from AppCmdProviderEntityTableViewerBase rather than from
		/// AppCmdProviderEntityTableViewer, which the single-select table viewer uses.
		/// </summary>
		private class CommandProvider : AppCmdProviderEntityTableViewerBase<IFileTypeViewModel, IFileTypeDisplayInfo>
		{
			/// <summary>
			/// Receives a view flavour but never reads it, since no command is built for any
			/// flavour.
			/// </summary>
			protected override IAppCmd CreateCommandNavNew (int viewFlavour)
			{
				// We are just an embedded control. Don't offer navigation actions.
				return null;
			}

			/// <summary>
			/// Passes the view model and viewFlavor straight to the base provider.
			/// </summary>
			public CommandProvider (IDatabaseControlViewModelEntityList<IFileTypeViewModel> viewModel, int viewFlavor) : base (viewModel, viewFlavor)
			{}
		}

		#endregion

		#region Factory

		// To get an instance of this class, do not derive from this class. Instead create derived PopupFactory and specify that in the registration.
		public TableViewerMultiSelectControl () : base (DocMgmtEntityModel.FileType.AllQuery.QueryType, 0)
		{}

		/// <summary>
		/// Registration key distinct from the single-select table viewer's, although both register
		/// with SCEntityTableViewer.
		/// </summary>
		public const string FORM_ID = "11604";

		/// <summary>
		/// Registers this factory with SCEntityTableViewer under FORM_ID.
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityTableViewer, TableViewerMultiSelectControl>(c, FORM_ID);
		}

		/// <summary>
		/// Receives the multi-select list view model that the base factory creates, and each call
		/// builds a new provider with the current ViewFlavor.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, DatabaseControlViewModelEntityListMultiSelectBase<FileTypeViewModel, IFileTypeViewModel, NoData> viewModel)
		{
			return new CommandProvider (viewModel, ViewFlavor);
		}

		#endregion
	}
}
