/*
 * Provides the simple-control factory that can both edit a file type and create a new one; it
 * shows the entity through SCFileTypeViewEditCreate and registers it for SCEntityViewEditCreate
 * under FORM_ID. NewCommandProvider wraps each control view model in CommandProivder, which
 * receives a new Validator over the shared static paths. The provider takes its update and create
 * commands from the display info, sets the delete icon and appends the CommandCollectorEntity
 * commands. After the base provider prepares a new entity, the provider sets that entity's
 * UseStandardApp flag to true.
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
using Syretec.Client.Navigation.SimpleControl;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
namespace Syretec.Client.ViewFactories.FileTypeVF.SimpleControl
{
	using Model = ControlViewModelEntity<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>;
	using CreateArgs = ControlWithControlViewModelArgs<ISimpleEntityControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>>;
	using InitArgs = ControlViewModelArgsWithNoData<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, NoData>;



	/// <summary>
	/// Same generic arguments as the simple view-edit factory, except for the
	/// SCFileTypeViewEditCreate view type.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ViewEditCreateControl : EntitySimpleControlViewFactoryEC<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo, SCFileTypeViewEditCreate>
	{
		#region Workings

		// The Validators generated for the view-edit controls caught the attention of the compiler as they do not seem to be used (since we don't declare them on the type
		// system level).  By declaring them here they are used for real. However I think the CS0169 warning here is intentional since we merely need to silence the
		// compiler instead of really using them.
		#pragma warning disable 169
		private static readonly EntityPathes<Syretec.Database.Model.Path.PathEntities.FileTypePath> path_validation = new EntityPathes<Syretec.Database.Model.Path.PathEntities.FileTypePath> ();
		#pragma warning restore 169

		#endregion

		#region Validator

		/// <summary>
		/// Control-level validator over path_validation that uses the file-type validation tests.
		/// One is made for each command provider.
		/// </summary>
		class Validator : EntityControlValidator<FileTypeViewModel, IFileTypeViewModel, FileTypeValidationTestAdderFactory>
		{
			/// <summary>
			/// Instances share this class's static path set.
			/// </summary>
			public Validator () : base (path_validation)
			{}
		}

		#endregion

		#region Command Provider

		/// <summary>
		/// The base class calls the overrides below, including the create preparation, for one
		/// control view model.
		/// </summary>
		private class CommandProivder : AppCmdProviderSimpleControlEntityViewEditCreate<IFileTypeViewModel, IFileTypeDisplayInfo>
		{
			/// <summary>
			/// Passes the view model, a new Validator, true, false and 0 to the base provider; what
			/// the two flags mean is decided by AppCmdProviderSimpleControlEntityViewEditCreate.
			/// </summary>
			public CommandProivder (IDatabaseControlViewModelEntity<IFileTypeViewModel> viewModel) : base (viewModel, new Validator (), true, false, 0)
			{}

			protected override IAppCmdEntity CreateCommandSave ()
			{
				// Save is the display info's update command on ViewModelEntityPath, as in the
				// simple view-edit provider.
				return DisplayInfo.CreateCmd_Update (SCViewModel, ViewModelEntityPath, false);
			}
			/// <summary>
			/// Create command on the same path, built with ViewActionAfterCreate.Ignore as its
			/// after-create action.
			/// </summary>
			protected override IAppCmdEntityCreate CreateCommandCreateNewItem ()
			{
				return DisplayInfo.CreateCmd_Create (SCViewModel, ViewModelEntityPath, ViewActionAfterCreate.Ignore);
			}
			/// <summary>
			/// Delete is shown with the file-type delete icon.
			/// </summary>
			protected override IIconDefinition IconDelete
			{
				get { return DocMgmtEntityIconDefs.FileTypeDelete; }
			}


			/// <summary>
			/// The order matters. The awaited base call creates the entity held by SCViewModel, and
			/// only after it completes does SCViewModel.Entity refer to the new entity. Setting
			/// UseStandardApp before the await would change whatever entity was there before. Every
			/// entity prepared through this control therefore starts with UseStandardApp set to
			/// true.
			/// </summary>
			protected override async System.Threading.Tasks.Task PrepareClientCreateAsync (ApplicationEvent evt)
			{
				// Create a new entity
				await base.PrepareClientCreateAsync (evt);

				// Mark the one created as standard app
				SCViewModel.Entity.UseStandardApp = true;
			}
			
			protected override void AddAllCommands (ApplicationEvent evt)
			{
				// Base commands come first, then the collector commands; no list navigation is
				// added.
				base.AddAllCommands (evt);
				CommandCollectorEntity collector = new CommandCollectorEntity ();
				collector.AddCommands (SCViewModel);
				AddCommandsFromCollector (collector);
			}

		}

		#endregion

		#region Factory

		// To get an instance of this class, do not derive from this class. Instead create derived PopupFactory and specify that in the registration.
		public ViewEditCreateControl ()
		{}

		/// <summary>
		/// A third factory using "11602"; at registration it is paired with SCEntityViewEditCreate.
		/// </summary>
		public const string FORM_ID = "11602";

		/// <summary>
		/// Registers SCEntityViewEditCreate with this factory under FORM_ID.
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEditCreate, ViewEditCreateControl>(c, FORM_ID);
		}

		/// <summary>
		/// Returns a new provider for each control view model that the base factory supplies.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, DatabaseControlViewModelEntity<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel> viewModel)
		{
			return new CommandProivder (viewModel);
		}

		#endregion
	}
}
