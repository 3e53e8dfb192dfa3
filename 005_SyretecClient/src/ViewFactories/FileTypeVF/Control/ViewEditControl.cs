/*
 * Provides the full view-edit control factory for a single file-type entity; it shows the entity
 * through SCFileTypeViewEdit and is registered under FORM_ID. A static path set feeds the nested
 * Validator, which checks the entity with the tests from FileTypeValidationTestAdderFactory.
 * NewCommandProvider gives each entity view model a CommandProvider that owns a new Validator and
 * supplies an update command and a delete icon. The provider then appends the commands from
 * CommandCollectorEntity and a navigation command back to the file-type list.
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
using Syretec.Client.ViewFactories.FileTypeVF.Control;
using Syretec.Client.Navigation.Control;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Commands.FileTypeCmd;
using Syretec.Client.ViewFactories.FileTypeVF.SimpleControl;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
namespace Syretec.Client.ViewFactories.FileTypeVF.Control
{
	using Model = ControlViewModelEntity<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>;
	using CreateArgs = ControlWithControlViewModelArgs<IControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>>;
	using InitArgs = ControlViewModelArgsWithNoData<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, NoData>;
	
	

	/// <summary>
	/// The generic arguments tie the base view-edit factory to the SCFileTypeViewEdit view type and
	/// to the file-type model, factory and display info.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ViewEditControl : EntityViewEditControlViewFactory<SCFileTypeViewEdit, FileTypeViewModel, FileTypeViewModelFactory, IFileTypeDisplayInfo>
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
		/// Validates file-type entities on the paths held in path_validation, using the tests added
		/// through FileTypeValidationTestAdderFactory. One instance is created for each command
		/// provider.
		/// </summary>
		class Validator : EntityValidator<FileTypeViewModel, IFileTypeViewModel, FileTypeValidationTestAdderFactory>
		{
			/// <summary>
			/// Every instance shares the same static path set, so the set is built once for the
			/// type and not once per validator.
			/// </summary>
			public Validator () : base (path_validation)
			{}
		}

		#endregion

		#region Command Provider

		/// <summary>
		/// The base class calls the overrides below while it assembles the commands for one entity
		/// view model.
		/// </summary>
		private class CommandProvider : AppCmdProviderControlEntityViewEdit<FileTypeViewModel, IFileTypeDisplayInfo>
		{
			/// <summary>
			/// Besides the view model, passes 0 and a new Validator to the base provider, which is
			/// what connects validation to this control's commands.
			/// </summary>
			public CommandProvider (IDatabaseViewModelEntity<FileTypeViewModel> viewModel) : base (viewModel, 0, new Validator ())
			{}

			/// <summary>
			/// The save command is the display info's update command for the view model. It passes
			/// the literal path "Entity" where the SimpleControl providers pass
			/// ViewModelEntityPath, and false as the last argument.
			/// </summary>
			protected override IAppCmdEntity CreateCommandSave ()
			{
				return DisplayInfo.CreateCmd_Update (SCViewModel, "Entity", false);
			}
			/// <summary>
			/// Delete is shown with the file-type delete icon.
			/// </summary>
			protected override IIconDefinition IconDelete
			{
				get { return DocMgmtEntityIconDefs.FileTypeDelete; }
			}

			protected override void AddAllCommands (ApplicationEvent evt)
			{
				// Base commands come first, and the collector commands and list navigation are
				// appended after them.
				base.AddAllCommands (evt);
				// A new collector for each rebuild; it is filled from this provider's view model
				// and then merged into the provider's commands.
				CommandCollectorEntity collector = new CommandCollectorEntity ();
				collector.AddCommands (SCViewModel);
				AddCommandsFromCollector (collector);
				// Navigation back to the file-type list, built with 0 as the second argument and
				// added through AddCommandNavList.
				var nav = DisplayInfo.CreateCmd_NavList (SCViewModel, 0);
				AddCommandNavList(nav);
			}

		}

		#endregion

		#region Factory

		// To get an instance of this class, do not derive from this class. Instead create derived PopupFactory and specify that in the registration.
		public ViewEditControl ()
		{}

		/// <summary>
		/// Registration key of this control factory.
		/// </summary>
		public const string FORM_ID = "11601";

		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
		}

		/// <summary>
		/// The base factory calls this for each entity view model, and the provider's
		/// interface-typed constructor accepts the concrete DatabaseViewModelEntity.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, DatabaseViewModelEntity<FileTypeViewModel, FileTypeViewModelFactory> viewModel)
		{
			return new CommandProvider (viewModel);
		}

		#endregion
	}
}
