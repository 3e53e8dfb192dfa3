/*
 * Describes the DEL_Person_Location entity to the reflection model: nine scalar columns, three
 * single-valued navigation properties and no list navigations. DEL_Person_LocationQueryTypesInfo
 * builds reference query types over DelLocationID, PersonID and TenantID and hands them to its
 * base. DEL_Person_LocationInfo creates one of those objects and passes it, together with the
 * property arrays, to its own base constructor. Both constructor bodies then look the registered
 * items up again by name and cache them in fields, so every public getter just returns a cached
 * reference. The lookups sit in the constructor bodies because the base constructors run first and
 * receive the arrays.
 */
using System;
using System.Linq.Expressions;

using Syretec.Database.Model.Schema;
using Syretec.Database.Model.Query;

using Syretec.Database.Entities;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	/// <summary>
	/// Only DelLocationID, PersonID and TenantID get a query type. LocationID and
	/// LocationRelationID, though also long? keys, appear only as scalar properties in
	/// DEL_Person_LocationInfo.
	/// </summary>
	internal class DEL_Person_LocationQueryTypesInfo : EntityQueryTypesInfo<DEL_Person_Location>, IDEL_Person_LocationQuertyTypesInfo
	{
		/// <summary>
		/// This is the nullable variant, matching the long? type declared for DelLocationID below.
		/// PersonID and TenantID are plain long and use EntityReferenceQueryType.
		/// </summary>
		private EntityReferenceNullableQueryType<DEL_Person_Location> byDelLocationID;
		private EntityReferenceQueryType<DEL_Person_Location> byPersonID;
		private EntityReferenceQueryType<DEL_Person_Location> byTenantID;
		/// <summary>
		/// All three query types receive the same entity name and differ only in the lambda that
		/// selects the key column.
		/// </summary>
		public DEL_Person_LocationQueryTypesInfo() : 
			base("DEL_Person_Location", new IEntityQueryType[]{
				    new EntityReferenceNullableQueryType<DEL_Person_Location>("DEL_Person_Location", c => c.DelLocationID)
			,		new EntityReferenceQueryType<DEL_Person_Location>("DEL_Person_Location", c => c.PersonID)
			,		new EntityReferenceQueryType<DEL_Person_Location>("DEL_Person_Location", c => c.TenantID)
			})
		{	
			// The keys such as byDelLocationID appear nowhere in the array above, so each key has
			// to match the name the query type ends up registered under. An explicit cast throws
			// InvalidCastException if the object found under a name is not of the cast type, so
			// each field's type must agree with the class created for that column.
			byDelLocationID = (EntityReferenceNullableQueryType<DEL_Person_Location>)GetQueryTypeByName("byDelLocationID");
			byPersonID = (EntityReferenceQueryType<DEL_Person_Location>)GetQueryTypeByName("byPersonID");
			byTenantID = (EntityReferenceQueryType<DEL_Person_Location>)GetQueryTypeByName("byTenantID");
		}

        public EntityReferenceNullableQueryType<DEL_Person_Location> ByDelLocationID
        {
            get 
            { 
                return byDelLocationID; 
            }
        }		

        public EntityReferenceQueryType<DEL_Person_Location> ByPersonID
        {
            get 
            { 
                return byPersonID; 
            }
        }		

        public EntityReferenceQueryType<DEL_Person_Location> ByTenantID
        {
            get 
            { 
                return byTenantID; 
            }
        }		
	}

	internal class DEL_Person_LocationInfo : EntityInfo<DEL_Person_Location, DEL_Person_LocationQueryTypesInfo>, IDEL_Person_LocationInfo
	{
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo delLocationID;
		private IScalarPropertyInfo locationID;
		private IScalarPropertyInfo locationRelationID;
		private IScalarPropertyInfo personID;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;
		private INavigationPropertySingleInfo delLocation;
		private INavigationPropertySingleInfo person;
		private INavigationPropertySingleInfo tenant;
		/// <summary>
		/// The third ScalarPropertyInfo argument is true exactly for the three long? columns and
		/// false for the rest, and the fourth argument is null throughout. The list-navigation
		/// array is passed empty rather than null.
		/// </summary>
		public DEL_Person_LocationInfo() : 
			  base("DEL_Person_Location", new DEL_Person_LocationQueryTypesInfo(),
						new IScalarPropertyInfo[] 
						{ new ScalarPropertyInfo("ID", typeof(long), false, null)
						, new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null)
						, new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null)
						, new ScalarPropertyInfo("DelLocationID", typeof(long?), true, null)
						, new ScalarPropertyInfo("LocationID", typeof(long?), true, null)
						, new ScalarPropertyInfo("LocationRelationID", typeof(long?), true, null)
						, new ScalarPropertyInfo("PersonID", typeof(long), false, null)
						, new ScalarPropertyInfo("RowVersion", typeof(long), false, null)
						, new ScalarPropertyInfo("TenantID", typeof(long), false, null)
						},
						new INavigationPropertySingleInfo[] 
						{
							new NavigationPropertySingleInfo<DEL_Person_Location, DEL_Location>("DEL_Location", src => src.DelLocation)
						, new NavigationPropertySingleInfo<DEL_Person_Location, DEL_Person>("DEL_Person", src => src.Person)
						, new NavigationPropertySingleInfo<DEL_Person_Location, Tenant>("Tenant", src => src.Tenant)
						},
						new INavigationPropertyListInfo[] 
						{
						} 
						)
		{
			// These run after the base constructor has stored the arrays, so the names must be
			// spelled exactly as in the ScalarPropertyInfo entries above.
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			delLocationID = GetScalarProperty("DelLocationID");
			locationID = GetScalarProperty("LocationID");
			locationRelationID = GetScalarProperty("LocationRelationID");
			personID = GetScalarProperty("PersonID");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			// The key is DelLocation, the member selected by src => src.DelLocation, not the
			// DEL_Location string passed beside it. The same holds for Person and Tenant.
			delLocation = GetTarget("DelLocation");
			person = GetTarget("Person");
			tenant = GetTarget("Tenant");
		}

		/// <summary>
		/// Because it is implemented explicitly, this member is reachable only through
		/// IDEL_Person_LocationInfo. It returns the base's QueryTypes rather than a field of this
		/// class.
		/// </summary>
		IDEL_Person_LocationQuertyTypesInfo IDEL_Person_LocationInfo.QueryTypes
		{
			get { return base.QueryTypes; }
		}
		public IScalarPropertyInfo ID
        {
            get 
            { 
                return iD; 
            }
        }
		public IScalarPropertyInfo DateCreate
        {
            get 
            { 
                return dateCreate; 
            }
        }
		public IScalarPropertyInfo DateModify
        {
            get 
            { 
                return dateModify; 
            }
        }
		public IScalarPropertyInfo DelLocationID
        {
            get 
            { 
                return delLocationID; 
            }
        }
		public IScalarPropertyInfo LocationID
        {
            get 
            { 
                return locationID; 
            }
        }
		public IScalarPropertyInfo LocationRelationID
        {
            get 
            { 
                return locationRelationID; 
            }
        }
		public IScalarPropertyInfo PersonID
        {
            get 
            { 
                return personID; 
            }
        }
		public IScalarPropertyInfo RowVersion
        {
            get 
            { 
                return rowVersion; 
            }
        }
		public IScalarPropertyInfo TenantID
        {
            get 
            { 
                return tenantID; 
            }
        }

		public INavigationPropertySingleInfo DelLocation
        {
            get 
            { 
                return delLocation; 
            }
        }
		
		public INavigationPropertySingleInfo Person
        {
            get 
            { 
                return person; 
            }
        }
		
		public INavigationPropertySingleInfo Tenant
        {
            get 
            { 
                return tenant; 
            }
        }
	}
}
