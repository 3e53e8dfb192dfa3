/*
 * Provides a read-only list view factory for deleted file types, built on the DEL_FileType view
 * model types and registered under its own FORM_ID. NewCommandProvider wraps each list view model
 * in the nested CommandProvider. That provider inherits the standard deleted-entity list commands
 * and only switches off the detail view. No create, edit or navigation commands are added here
 * beyond what the base provider supplies.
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
namespace Syretec.Client.ViewFactories.FileTypeVF.Control
{
	using Model = ControlViewModelEntity<DEL_FileTypeViewModel, DEL_FileTypeViewModelFactory, IDEL_FileTypeViewModel, IDEL_FileTypeDisplayInfo>;
	using CreateArgs = ControlWithControlViewModelArgs<IControlViewFactory<DEL_FileTypeViewModel, DEL_FileTypeViewModelFactory, IDEL_FileTypeViewModel, IDEL_FileTypeDisplayInfo>>;
	using InitArgs = ControlViewModelArgsWithNoData<DEL_FileTypeViewModel, DEL_FileTypeViewModelFactory, IDEL_FileTypeViewModel, NoData>;
	


	/// <summary>
	/// Derives from the plain list view factory, not the edit-create one used for live file types.
	/// It is parameterised by the DEL_FileType model, factory, interface and display info.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class RecycleBinControl : EntityListViewControlViewFactory<DEL_FileTypeViewModel, DEL_FileTypeViewModelFactory, IDEL_FileTypeViewModel, IDEL_FileTypeDisplayInfo>
	{
		#region Command Provider

		/// <summary>
		/// NewCommandProvider creates one of these per view model, and the Del base provider
		/// supplies the command set for deleted entities.
		/// </summary>
		private class CommandProvider : AppCmdProviderControlEntityListStandardDel<IDatabaseViewModelEntityList, IDEL_FileTypeDisplayInfo>
		{
			/// <summary>
			/// Returning false here is the only way this provider differs from its base.
			/// </summary>
			protected override Boolean HasDetailView
			{
				// This view has no detail view since it's a recycle bin view and we cannot change stuff here. For undelete: Do that in the All view and go back to this view.
				get { return false; }
			}

			/// <summary>
			/// Passes 0 as the second base argument, as the live file-type list provider does.
			/// </summary>
			public CommandProvider (IDatabaseViewModelEntityList viewModel) : base (viewModel, 0)
			{}
		}

		#endregion

		#region Factory

		// To get an instance of this class, do not derive from this class. Instead create derived PopupFactory and specify that in the registration.
		public RecycleBinControl ()
		{}

		/// <summary>
		/// Registration key for this factory, distinct from the key of the live file-type list.
		/// </summary>
		public const string FORM_ID = "11630";

		/// <summary>
		/// Registers this type with FORM_ID through the same helper call the other control
		/// factories use.
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterControlViewFactory<RecycleBinControl>(c, FORM_ID);
		}

		/// <summary>
		/// Receives the deleted-file-type list view model from the base factory and returns a new
		/// provider for it on each call.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, DatabaseViewModelEntityListNoData<DEL_FileTypeViewModel, DEL_FileTypeViewModelFactory, IDEL_FileTypeViewModel> viewModel)
		{
			return new CommandProvider (viewModel);
		}

		#endregion

		#region UserMessages

		/// <summary>
		/// Serializable title message whose German and English texts come from its attributes.
		/// </summary>
		[UserMessageInfoDe ("Gelöschte Dateiarten")]
		[UserMessageInfoEn ("Deleted file types")]
		[Serializable]
		public class DelFileTypeList_Title : UserMessage
		{
			public DelFileTypeList_Title () : base ()
			{}
		}

		#endregion
	}
}
