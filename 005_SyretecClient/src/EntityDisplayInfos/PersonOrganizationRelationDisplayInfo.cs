/*
 * Describes how person–organization relation entities are shown and handled in the client. The
 * class registers itself with the composition container under the entity's name and formatted ID.
 * It hands the standard base class the icons, entity descriptors, load paths, a caption binder and
 * a single table list mode. That table mode is built once into a static field, sorts rows by name,
 * and shows a drag icon, the name and the plain description. Overrides supply fixed view contract
 * names and the create, delete and update commands, and the delete-related display info is fetched
 * by interface from the shared lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.Commands.PersonOrgRelationCmd;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.PropertySelector;
using Syretec.Database.Entities;
using Syretec.General.Info;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Collections;
using System.Linq.Expressions;

namespace Syretec.Client.EntityDisplayInfos
{
	[ContainerRegistrationInfoClass]
	internal class PersonOrganizationRelationDisplayInfo : EntityDisplayInfoStandard, IPersonOrganizationRelationDisplayInfo
	{
		public static readonly String ENTITY_NAME = PersonOrganizationRelation.ENTITY_NAME;
		/// <summary>
		/// Formatting the ID with the invariant culture keeps this registration key the same
		/// whatever the user's culture settings are.
		/// </summary>
		public static readonly String ENTITY_NAME_ID = PersonOrganizationRelation.ENTITY_NAME_ID.ToString( CultureInfo.InvariantCulture );

		/// <summary>
		/// Caption binder shared by all instances: the converter turns the view model's Name into
		/// the displayed name.
		/// </summary>
		private static readonly GenericPropertyBinder<IPersonOrganizationRelationViewModel, String> binderName =
			new GenericPropertyBinder<IPersonOrganizationRelationViewModel, String>(
									vm => DocMgmtConverters.GetPersonOrganizationRelationConverter( vm.Name ) );

		[ContainerRegisterMethod]
		public static void Register( IGenericRegistrationContainer c )
		{
			// Maps the interface to this class, using the entity name and the ID string computed
			// above as the registration keys.
			c.RegisterEntityDisplayInfo<IPersonOrganizationRelationDisplayInfo, PersonOrganizationRelationDisplayInfo>(
				ENTITY_NAME, ENTITY_NAME_ID );
		}

		/// <summary>
		/// Only the description column gets an explicit width; the name column takes whatever
		/// default its configuration info applies.
		/// </summary>
		public const Double WIDTH_DESC_COLUMN = 100;

		/// <summary>
		/// Static initializers run in textual order and complete before any instance is
		/// constructed, so the grid mode exists by the time the constructor passes it to the base
		/// class.
		/// </summary>
		private static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

		private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
		{
			// Rows in the table are ordered by Name through this comparer.
			IComparer comparerName = new DefaultPropertyComparer<IPersonOrganizationRelationViewModel, String>( v => v.Name );
			EntityDragIconGridViewColumnDefinition<IPersonOrganizationRelationViewModel> columnDragIcon =
				new EntityDragIconGridViewColumnDefinition<IPersonOrganizationRelationViewModel>();
			StringGridViewColumnDefinition<IPersonOrganizationRelationViewModel> columnName =
				new StringGridViewColumnDefinition<IPersonOrganizationRelationViewModel>(
					new Property_Name(),
					c => c.Name );
			StringGridViewColumnDefinition<IPersonOrganizationRelationViewModel> columnDescription =
				new StringGridViewColumnDefinition<IPersonOrganizationRelationViewModel>(
					new Property_Description(),
					c => c.DescriptionPlain );

			// Per-row values the list mode draws from each view model: the name, then the plain
			// description, matching the two text columns.
			ViewModelPropertyValueSelector<IPersonOrganizationRelationViewModel> sel =
				new ViewModelPropertyValueSelector<IPersonOrganizationRelationViewModel>(
					new Func<IPersonOrganizationRelationViewModel, Object>[]
				{
					c => c.Name,
					c => c.DescriptionPlain
				} );

			// Column order here is the display order: drag icon, then name, then description at
			// WIDTH_DESC_COLUMN.
			return new EntityGridListViewModeInfo(
				StandardListViewModeDescriptor.Table, comparerName, sel,
				new EntityDragIconGridViewColumnConfigurationInfo( columnDragIcon ),
				new StringGridViewColumnConfigurationInfo( columnName ),
				new StringGridViewColumnConfigurationInfo( columnDescription, width: WIDTH_DESC_COLUMN )
				);
		}

		/// <summary>
		/// The same icon and two separate Entity_PersonOrganizationRelation instances fill the
		/// paired base parameters. The definition holds one view mode, so default index 0 and the
		/// supported mode both refer to the grid.
		/// </summary>
		public PersonOrganizationRelationDisplayInfo()
			: base( ENTITY_NAME
						, DocMgmtEntityIconDefs.PersonOrganizationRelation
						, DocMgmtEntityIconDefs.PersonOrganizationRelation
						, new Entity_PersonOrganizationRelation()
						, new Entity_PersonOrganizationRelation()
						, defaultOpenPathes
						, defaultListPathes
						, binderName
						, new ListViewDefinitionSet(
							new ListViewDefinitionInfo(
											typeof( IPersonOrganizationRelationViewModel ),
											defaultViewModeIndex: 0,
											defaultViewModeInfo: gridInfo,
											supportedViewModeInfo: gridInfo ) )
			)
		{ }

		/// <summary>
		/// Open and list loads both fetch only the Tenant relation.
		/// </summary>
		static readonly EntityPathes<PersonOrganizationRelationPath> defaultOpenPathes = new EntityPathes<PersonOrganizationRelationPath>(
										c => c.Tenant );
		static readonly EntityPathes<PersonOrganizationRelationPath> defaultListPathes = new EntityPathes<PersonOrganizationRelationPath>(
										c => c.Tenant );

		/// <summary>
		/// All three contract names are fixed strings that ignore flavor, so every flavor resolves
		/// to the same list, view and view-control contracts.
		/// </summary>
		protected override String GetList_ViewContractName( int flavor )
		{
			return "11100";
		}
		protected override String GetView_ViewContractName( int flavor )
		{
			return "11101";
		}
		protected override String GetViewControl_ViewContractName( int flavor )
		{
			return "11104";
		}

		/// <summary>
		/// The create and delete overrides forward their arguments unchanged to the
		/// relation-specific command classes.
		/// </summary>
		protected override IAppCmdEntityCreate CreateCmd_CreateInternal( IViewModel viewModel, Object entitySource, String viewModelEntityPath, ViewActionAfterCreate viewAction )
		{
			return new Create( viewModel, entitySource, viewModelEntityPath, viewAction );
		}
		protected override IAppCmdEntity CreateCmd_DeleteInternal( IViewModel viewModel, Object entitySource, String entitySourcePath, Boolean closeViewOnSuccess )
		{
			return new Delete( viewModel, entitySource, entitySourcePath, closeViewOnSuccess );
		}

		/// <summary>
		/// The view model fills both the first and the second argument; in the create and delete
		/// overrides those positions carry the view model and the entity source. The relation is
		/// therefore reached through the given path inside the view model itself.
		/// </summary>
		public IAppCmdEntity CreateCmd_Update( IViewModel viewModel, String viewModelPersonOrganizationRelationPath, Boolean closeViewOnSuccess )
		{
			return new Update( viewModel, viewModel, viewModelPersonOrganizationRelationPath, closeViewOnSuccess );
		}
		public IAppCmdEntity CreateCmd_Update<TViewModel>( TViewModel viewModel,
													Expression<Func<TViewModel, Object>> PersonOrganizationRelationSelector,
													Boolean closeViewOnSuccess )
			where TViewModel : class, IViewModel
		{
			// Converts the selector expression into a member path string, then lets the string
			// overload build the command.
			return CreateCmd_Update( viewModel, TypeInfo.GetMemberPath( PersonOrganizationRelationSelector ), closeViewOnSuccess );
		}

		protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
		{
			// The delete-related display info is looked up by its interface from the shared
			// display info store.
			return UIDataDatabase.GetEntityDisplayInfo<IDEL_PersonOrganizationRelationDisplayInfo>();
		}
	}
}
