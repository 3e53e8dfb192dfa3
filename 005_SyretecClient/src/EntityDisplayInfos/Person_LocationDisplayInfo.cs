/*
 * Describes how the link between a person and a location is shown in the client. The class
 * registers itself under the entity's name and formatted ID. It gives the base class icons, entity
 * descriptors, load paths, a caption binder and one table list mode. That table sorts by the
 * location's city and shows city and street columns. Open and list loads both fetch the tenant,
 * location, location relation and person.
 */
using System;
using System.Collections;
using System.Globalization;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Entities;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Collections;
using System.Linq.Expressions;

namespace Syretec.Client.EntityDisplayInfos
{
	[ContainerRegistrationInfoClass]
	internal class Person_LocationDisplayInfo : EntityDisplayInfoStandard
													, IPerson_LocationDisplayInfo
	{
		public static readonly String ENTITY_NAME = Person_Location.ENTITY_NAME;
		/// <summary>
		/// The invariant culture keeps this registration key independent of the user's culture
		/// settings.
		/// </summary>
		public static readonly String ENTITY_NAME_ID = Person_Location.ENTITY_NAME_ID.ToString( CultureInfo.InvariantCulture );

		/// <summary>
		/// The caption uses the person's last name plus the LocationRelation's name, not the
		/// location's city or street.
		/// </summary>
		private static readonly GenericPropertyBinder<IPerson_LocationViewModel, String> binderName =
			new GenericPropertyBinder<IPerson_LocationViewModel, String>(
									vm => DocMgmtConverters.GetPerson_LocationConverter( vm.Person.LastName, vm.LocationRelation.Name ) );

		[ContainerRegisterMethod]
		public static void Register( IGenericRegistrationContainer c )
		{
			c.RegisterEntityDisplayInfo<IPerson_LocationDisplayInfo, Person_LocationDisplayInfo>(
				ENTITY_NAME, ENTITY_NAME_ID );
		}

		/// <summary>
		/// Static initializers complete before any instance is constructed, so gridInfo is ready
		/// when the constructor passes it on.
		/// </summary>
		private static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

		private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
		{
			// Sorting uses City. The null-conditional yields a null key for a link without a
			// location.
			IComparer comparerCity = new DefaultPropertyComparer<IPerson_LocationViewModel, String>( v => v.Location?.City );

			// Per-row values are the city, then the street, in the same order as the columns.
			ViewModelPropertyValueSelector<IPerson_LocationViewModel> sel =
				new ViewModelPropertyValueSelector<IPerson_LocationViewModel>(
					new Func<IPerson_LocationViewModel, Object>[]
				{
					c => c.Location?.City,
					c => c.Location?.Street
				} );

			StringGridViewColumnDefinition<IPerson_LocationViewModel> columnCity =
				new StringGridViewColumnDefinition<IPerson_LocationViewModel>(
					new Property_City(),
					c => c.Location.City );
			StringGridViewColumnDefinition<IPerson_LocationViewModel> columnStreet =
				new StringGridViewColumnDefinition<IPerson_LocationViewModel>(
					new Property_Street(),
					c => c.Location.Street );

			// This table has no drag icon column, and neither of its two columns is given an
			// explicit width.
			return new EntityGridListViewModeInfo(
				StandardListViewModeDescriptor.Table,
				comparerCity,
				sel,
				new StringGridViewColumnConfigurationInfo( columnCity ),
				new StringGridViewColumnConfigurationInfo( columnStreet ) );
		}

		/// <summary>
		/// There is a single view mode, so index 0 and the supported mode both refer to the grid.
		/// </summary>
		public Person_LocationDisplayInfo()
			: base( ENTITY_NAME
						, DocMgmtEntityIconDefs.Person_Location
						, DocMgmtEntityIconDefs.Person_Location
						, new Entity_Person_Location()
						, new Entity_Person_Location()
						, defaultOpenPathes
						, defaultListPathes
						, binderName
						, new ListViewDefinitionSet(
							new ListViewDefinitionInfo(
											typeof( IPerson_LocationViewModel ),
											defaultViewModeIndex: 0,
											defaultViewModeInfo: gridInfo,
											supportedViewModeInfo: gridInfo ) )
			)
		{ }

		/// <summary>
		/// The open and list paths are identical; both load all four related entities.
		/// </summary>
		static readonly EntityPathes<Person_LocationPath> defaultOpenPathes = new EntityPathes<Person_LocationPath>(
										c => c.Tenant,
										c => c.Location,
										c => c.LocationRelation,
										c => c.Person );
		static readonly EntityPathes<Person_LocationPath> defaultListPathes = new EntityPathes<Person_LocationPath>(
										c => c.Tenant,
										c => c.Location,
										c => c.LocationRelation,
										c => c.Person );
	}
}
