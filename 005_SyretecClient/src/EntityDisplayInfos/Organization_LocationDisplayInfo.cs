/*
 * Sets up how the client shows records that link an organization to a location. It registers under
 * the entity name and id, and names each record from the organization name and the location
 * relation name. It lists records as a table with city and street columns, sorted by city and
 * filtered on street or city. The grid is built by a static method that uses only its own locals,
 * so the place of the field that calls it does not matter. The constructor gives the same grid to
 * both list slots of the base class.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Globalization;
using System.Linq.Expressions;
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
using Syretec.Client.Command;
using Syretec.Client.Dialogs;
using Syretec.Client.Dialogs.DocMgmt;

namespace Syretec.Client.EntityDisplayInfos
{
	[ContainerRegistrationInfoClass]
	class Organization_LocationDisplayInfo : EntityDisplayInfoStandard, IOrganization_LocationDisplayInfo
	{
		public const double WIDTH_DESC_COLUMN = 100;

		public static readonly string ENTITY_NAME = Organization_Location.ENTITY_NAME;
		public static readonly string ENTITY_NAME_ID = Organization_Location.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

		#region Register
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IOrganization_LocationDisplayInfo, Organization_LocationDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
		}
		#endregion Register

		#region Binder
		/// <summary>
		/// The name uses LocationRelation.Name, the kind of link, not anything from the location's
		/// own address.
		/// </summary>
		static readonly GenericPropertyBinder<IOrganization_LocationViewModel, string> binderName = new GenericPropertyBinder<IOrganization_LocationViewModel, string>(vm => DocMgmtConverters.GetOrganization_LocationConverter(vm.Organization.Name, vm.LocationRelation.Name));
		#endregion Binder

		#region ListViewMode Creation
		static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
		{
			// Sorting uses only the city, so rows in the same city keep whatever order the
			// comparer gives equal keys.
			IComparer sortComparer = new DefaultPropertyComparer<IOrganization_LocationViewModel, string>(v => v.Location?.City);
			// A search text is checked against both street and city, so typing a street name finds
			// rows in any city.
			IViewModelPropertyValueSelector filterSelector = new ViewModelPropertyValueSelector<IOrganization_LocationViewModel>(c => c.Location?.Street, c => c.Location?.City);
			var cityColumn = new StringGridViewColumnDefinition<IOrganization_LocationViewModel>(new Property_City(), c => c.Location.City);
			var streetColumn = new StringGridViewColumnDefinition<IOrganization_LocationViewModel>(new Property_Street(), c => c.Location.Street);
			// Columns appear in the order passed, city first and then street; both pass true and
			// null for the other two settings.
			return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, sortComparer, filterSelector,
				new StringGridViewColumnConfigurationInfo(cityColumn, true, null),
				new StringGridViewColumnConfigurationInfo(streetColumn, true, null)
			);
		}
		static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();
		#endregion ListViewMode Creation

		#region EntityPath

		/// <summary>
		/// Tenant, location, relation and organization are loaded for both opening and listing. The
		/// columns read Location and the name reads Organization and LocationRelation.
		/// </summary>
		static readonly EntityPathes<Organization_LocationPath> defaultOpenPathes = new EntityPathes<Organization_LocationPath>(
			c => c.Tenant,
			c => c.Location,
			c => c.LocationRelation,
			c => c.Organization);
		static readonly EntityPathes<Organization_LocationPath> defaultListPathes = new EntityPathes<Organization_LocationPath>(
			c => c.Tenant,
			c => c.Location,
			c => c.LocationRelation,
			c => c.Organization);
		#endregion EntityPath

		/// <summary>
		/// The grid info is passed twice, so both list slots of the base class show the same table.
		/// </summary>
		public Organization_LocationDisplayInfo()
			: base(
			ENTITY_NAME,
			DocMgmtEntityIconDefs.Organization_Location,
			DocMgmtEntityIconDefs.Organization_Location,
			new Entity_Organization_Location(),
			new Entity_Organization_Location(),
			defaultOpenPathes,
			defaultListPathes,
			binderName,
			new ListViewDefinitionSet(new ListViewDefinitionInfo(typeof(IOrganization_LocationViewModel), 0, gridInfo, gridInfo)))
		{
		}
	}
}
