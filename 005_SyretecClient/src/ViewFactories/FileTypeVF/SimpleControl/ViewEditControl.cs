/*
 * Provides the simple-control view-edit factory for a file-type entity; it shows the entity
 * through SCFileTypeViewEdit and registers it for SCEntityViewEdit under FORM_ID. As in the full
 * Control version, a static path set feeds a Validator, here an EntityControlValidator with the
 * file-type validation tests. NewCommandProvider wraps each control view model in CommandProivder,
 * which takes a new Validator and builds its save command on ViewModelEntityPath. The provider
 * also sets the delete icon and appends the CommandCollectorEntity commands, but adds no list
 * navigation.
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
using Syretec.Client.EntityViewModels.Validation;
namespace Syretec.Client.ViewFactories.FileTypeVF.SimpleControl
{
	using Model = ControlViewModelEntity<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>;
	using CreateArgs = ControlWithControlViewModelArgs<ISimpleEntityControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>>;
	using InitArgs = ControlViewModelArgsWithNoData<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, NoData>;


	/// <summary>
	/// The generic arguments bind EntitySimpleControlViewFactoryEC to the file-type model, factory,
	/// interface and display info, and to the SCFileTypeViewEdit view.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ViewEditControl : EntitySimpleControlViewFactoryEC<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo, SCFileTypeViewEdit>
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
		/// Control-level validator over path_validation that uses the tests added by
		/// FileTypeValidationTestAdderFactory. A new one is made for each command provider.
		/// </summary>
		class Validator : EntityControlValidator<FileTypeViewModel, IFileTypeViewModel, FileTypeValidationTestAdderFactory>
		{
			/// <summary>
			/// All instances share this class's static path set.
			/// </summary>
			public Validator () : base (path_validation)
			{}
		}

		#endregion

		#region Command Provider

		/// <summary>
		/// Command provider for the embedded view-edit control; the base class calls the overrides
		/// below while it assembles the commands.
		/// </summary>
		private class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<IFileTypeViewModel, IFileTypeDisplayInfo>
		{
			/// <summary>
			/// The argument order differs from the Control provider: here the validator comes
			/// second and 0 third.
			/// </summary>
			public CommandProivder (IDatabaseControlViewModelEntity<IFileTypeViewModel> viewModel) : base (viewModel, new Validator (), 0)
			{}

			protected override IAppCmdEntity CreateCommandSave ()
			{
				// The update command takes its path from the base provider's ViewModelEntityPath
				// instead of the literal "Entity" the Control version passes, and keeps false as
				// the last argument.
				return DisplayInfo.CreateCmd_Update (SCViewModel, ViewModelEntityPath, false);
			}
			/// <summary>
			/// Delete icon, the same definition the other file-type view-edit providers return.
			/// </summary>
			protected override IIconDefinition IconDelete
			{
				get { return DocMgmtEntityIconDefs.FileTypeDelete; }
			}

			protected override void AddAllCommands (ApplicationEvent evt)
			{
				// Base commands come first, then the collector commands; unlike the Control
				// version, no list navigation follows.
				base.AddAllCommands (evt);
				// A fresh collector is filled from this provider's view model and then merged in.
				CommandCollectorEntity collector = new CommandCollectorEntity ();
				collector.AddCommands (SCViewModel);
				AddCommandsFromCollector (collector);
			}

		}

		#endregion

		#region Factory

		// To get an instance of this class, do not derive from this class. Instead create derived PopupFactory and specify that in the registration.
		public ViewEditControl ()
		{}

		/// <summary>
		/// ReferenceControl and ViewEditCreateControl use the same "11602" string; this factory is
		/// the one paired with SCEntityViewEdit.
		/// </summary>
		public const string FORM_ID = "11602";

		/// <summary>
		/// Registers SCEntityViewEdit with this factory under FORM_ID.
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEdit, ViewEditControl>(c, FORM_ID);
		}

		/// <summary>
		/// The base factory calls this for each control view model, and it returns a new provider
		/// for that view model.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, DatabaseControlViewModelEntity<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel> viewModel)
		{
			return new CommandProivder (viewModel);
		}

		#endregion
	}
}
