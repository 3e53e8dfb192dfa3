/*
 * Sets up how the client shows person communication channel relation records, and supplies the
 * commands that create, delete and update them. Registration, naming and the table follow the same
 * pattern as the other display infos. The table has a drag icon column and name and description
 * columns, and sorting and filtering use the name and the plain description. Only the tenant path
 * is loaded. Overrides give fixed view contract names and return this relation's own Create,
 * Delete and Update commands. They also fetch the matching delete display info from the database
 * UI data.
 */
using System;
using System.ComponentModel.Design;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows;
using Syretec.Client.Binders;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.Styles;
using Syretec.Client.ViewModel;
using Syretec.Client.Converters;
using Syretec.Client.Entities;
using Syretec.Client.Actions;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Entities;
using Syretec.General.Collections;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Info;
using Syretec.Communication;
using Syretec.Client.Command;
using Syretec.Client.Commands;
using Syretec.Client.Dialogs;
using Syretec.Client.Dialogs.DocMgmt;
using Syretec.Client.Actions.Entities;
using Syretec.Client.Commands.PersonComRelationCmd;

namespace Syretec.Client.EntityDisplayInfos
{
	[ContainerRegistrationInfoClass]
	class PersonCommunicationChannelRelationDisplayInfo : EntityDisplayInfoStandard, IPersonCommunicationChannelRelationDisplayInfo
	{
		public const double WIDTH_DESC_COLUMN = 100;

		public static readonly string ENTITY_NAME = PersonCommunicationChannelRelation.ENTITY_NAME;
		public static readonly string ENTITY_NAME_ID = PersonCommunicationChannelRelation.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

		#region Register
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IPersonCommunicationChannelRelationDisplayInfo, PersonCommunicationChannelRelationDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
		}
		#endregion Register

		#region Binder
		/// <summary>
		/// The display name comes from the record's own Name alone, since this entity links to
		/// nothing whose name is shown.
		/// </summary>
		static readonly GenericPropertyBinder<IPersonCommunicationChannelRelationViewModel, string> binderName = new GenericPropertyBinder<IPersonCommunicationChannelRelationViewModel, string>(vm => DocMgmtConverters.GetPersonCommunicationChannelRelationConverter(vm.Name));
		#endregion Binder

		#region ListViewMode Creation
		static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
		{
			// Sorts on Name only; the description is searchable but never affects order.
			var sortComparer = new DefaultPropertyComparer<IPersonCommunicationChannelRelationViewModel, string>(v => v.Name);
			var dragIconColumn = new EntityDragIconGridViewColumnDefinition<IPersonCommunicationChannelRelationViewModel>(0);
			var nameColumn = new StringGridViewColumnDefinition<IPersonCommunicationChannelRelationViewModel>(new Property_Name(), c => c.Name);
			var descriptionColumn = new StringGridViewColumnDefinition<IPersonCommunicationChannelRelationViewModel>(new Property_Description(), c => c.DescriptionPlain);
			// Filters on DescriptionPlain rather than any formatted description, so the search
			// matches plain text.
			var filterSelector = new ViewModelPropertyValueSelector<IPersonCommunicationChannelRelationViewModel>(c => c.Name, c => c.DescriptionPlain);
			return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, sortComparer, filterSelector,
				new EntityDragIconGridViewColumnConfigurationInfo(dragIconColumn, true, null),
				new StringGridViewColumnConfigurationInfo(nameColumn, true, null),
				new StringGridViewColumnConfigurationInfo(descriptionColumn, true, WIDTH_DESC_COLUMN)
			);
		}
		static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();
		#endregion ListViewMode Creation

		#region EntityPath

		/// <summary>
		/// Both path sets hold only Tenant, since the list and binder read only fields of the
		/// relation itself.
		/// </summary>
		static readonly EntityPathes<PersonCommunicationChannelRelationPath> defaultOpenPathes = new EntityPathes<PersonCommunicationChannelRelationPath>(
			c => c.Tenant);
		static readonly EntityPathes<PersonCommunicationChannelRelationPath> defaultListPathes = new EntityPathes<PersonCommunicationChannelRelationPath>(
			c => c.Tenant);
		#endregion EntityPath

		public PersonCommunicationChannelRelationDisplayInfo()
			: base(
			ENTITY_NAME,
			DocMgmtEntityIconDefs.PersonCommunicationChannelRelation,
			DocMgmtEntityIconDefs.PersonCommunicationChannelRelation,
			new Entity_PersonCommunicationChannelRelation(),
			new Entity_PersonCommunicationChannelRelation(),
			defaultOpenPathes,
			defaultListPathes,
			binderName,
			new ListViewDefinitionSet(new ListViewDefinitionInfo(typeof(IPersonCommunicationChannelRelationViewModel), 0, gridInfo, gridInfo)))
		{
		}

		/// <summary>
		/// Returns the same contract name for every flavor; the argument is ignored. The same holds
		/// for the other two overrides below.
		/// </summary>
		protected override string GetList_ViewContractName(int flavor)
		{
			return "10900";
		}

		protected override string GetView_ViewContractName(int flavor)
		{
			return "10901";
		}

		protected override string GetViewControl_ViewContractName(int flavor)
		{
			return "10904";
		}

		/// <summary>
		/// The base class calls this to get its create command, and receives the relation-specific
		/// Create type from the PersonComRelationCmd namespace.
		/// </summary>
		protected override IAppCmdEntityCreate CreateCmd_CreateInternal(IViewModel viewModel, object entitySource, string viewModelEntityPath, ViewActionAfterCreate viewAction)
		{
			return new Create(viewModel, entitySource, viewModelEntityPath, viewAction);
		}

		/// <summary>
		/// closeViewOnSuccess is passed through unchanged, so the caller decides whether the view
		/// closes after a delete succeeds.
		/// </summary>
		protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
		{
			return new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
		}

		public IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelPersonCommunicationChannelRelationPath, bool closeViewOnSuccess)
		{
			// The view model is passed as both the owner and the entity source, so the relation to
			// update is read from the view model at the given path.
			return new Update(viewModel, viewModel, viewModelPersonCommunicationChannelRelationPath, closeViewOnSuccess);
		}

		/// <summary>
		/// Typed overload: callers give a selector expression instead of a path string, which is
		/// turned into a member path and sent to the string overload.
		/// </summary>
		public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> PersonCommunicationChannelRelationSelector, bool closeViewOnSuccess)
				where TViewModel : class, IViewModel
		{
			return CreateCmd_Update(viewModel, TypeInfo.GetMemberPath(PersonCommunicationChannelRelationSelector), closeViewOnSuccess);
		}

		protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
		{
			// The delete display info is fetched by its interface type each time this is called,
			// rather than held in a field.
			return UIDataDatabase.GetEntityDisplayInfo<IDEL_PersonCommunicationChannelRelationDisplayInfo>();
		}
	}
}
