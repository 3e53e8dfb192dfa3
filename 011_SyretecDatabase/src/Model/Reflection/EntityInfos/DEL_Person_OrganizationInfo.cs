/*
 * Describes the DEL_Person_Organization entity to the reflection model: eight scalar columns, two
 * single-valued navigation properties and no list navigations.
 * DEL_Person_OrganizationQueryTypesInfo registers reference query types over PersonID and TenantID
 * with its base and then caches them by name. DEL_Person_OrganizationInfo hands a fresh instance
 * of that class, plus the property arrays, to its base constructor. It then fetches each
 * registered property back by name into a field that its getter returns. Field assignment depends
 * on the base constructors having run first, which C# guarantees before a constructor body
 * executes.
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
	/// Only PersonID and TenantID get query types, and both are plain long, so both use the
	/// non-nullable EntityReferenceQueryType. OrganizationID, also a long, has neither a query type
	/// nor a navigation property here.
	/// </summary>
	internal class DEL_Person_OrganizationQueryTypesInfo : EntityQueryTypesInfo<DEL_Person_Organization>, IDEL_Person_OrganizationQuertyTypesInfo
	{
		private EntityReferenceQueryType<DEL_Person_Organization> byPersonID;
		private EntityReferenceQueryType<DEL_Person_Organization> byTenantID;
		/// <summary>
		/// Both entries carry the same entity name and differ only in the key-selector lambda.
		/// </summary>
		public DEL_Person_OrganizationQueryTypesInfo() : 
			base("DEL_Person_Organization", new IEntityQueryType[]{
				    new EntityReferenceQueryType<DEL_Person_Organization>("DEL_Person_Organization", c => c.PersonID)
			,		new EntityReferenceQueryType<DEL_Person_Organization>("DEL_Person_Organization", c => c.TenantID)
			})
		{	
			// The cast types must match the classes created in the array above, or the cast throws
			// InvalidCastException. The string keys must match the names the query types are
			// registered under, since these keys are not passed in anywhere above.
			byPersonID = (EntityReferenceQueryType<DEL_Person_Organization>)GetQueryTypeByName("byPersonID");
			byTenantID = (EntityReferenceQueryType<DEL_Person_Organization>)GetQueryTypeByName("byTenantID");
		}

        public EntityReferenceQueryType<DEL_Person_Organization> ByPersonID
        {
            get 
            { 
                return byPersonID; 
            }
        }		

        public EntityReferenceQueryType<DEL_Person_Organization> ByTenantID
        {
            get 
            { 
                return byTenantID; 
            }
        }		
	}

	internal class DEL_Person_OrganizationInfo : EntityInfo<DEL_Person_Organization, DEL_Person_OrganizationQueryTypesInfo>, IDEL_Person_OrganizationInfo
	{
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo organizationID;
		private IScalarPropertyInfo organizationRelationID;
		private IScalarPropertyInfo personID;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;
		private INavigationPropertySingleInfo person;
		private INavigationPropertySingleInfo tenant;
		/// <summary>
		/// The nullable flag is true only for OrganizationRelationID, the one long? column, and
		/// every fourth argument is null. The list-navigation array is empty, not null.
		/// </summary>
		public DEL_Person_OrganizationInfo() : 
			  base("DEL_Person_Organization", new DEL_Person_OrganizationQueryTypesInfo(),
						new IScalarPropertyInfo[] 
						{ new ScalarPropertyInfo("ID", typeof(long), false, null)
						, new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null)
						, new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null)
						, new ScalarPropertyInfo("OrganizationID", typeof(long), false, null)
						, new ScalarPropertyInfo("OrganizationRelationID", typeof(long?), true, null)
						, new ScalarPropertyInfo("PersonID", typeof(long), false, null)
						, new ScalarPropertyInfo("RowVersion", typeof(long), false, null)
						, new ScalarPropertyInfo("TenantID", typeof(long), false, null)
						},
						new INavigationPropertySingleInfo[] 
						{
							new NavigationPropertySingleInfo<DEL_Person_Organization, DEL_Person>("DEL_Person", src => src.Person)
						, new NavigationPropertySingleInfo<DEL_Person_Organization, Tenant>("Tenant", src => src.Tenant)
						},
						new INavigationPropertyListInfo[] 
						{
						} 
						)
		{
			// Each string must equal a name in the ScalarPropertyInfo array above, because the
			// lookup runs against what the base constructor received.
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			organizationID = GetScalarProperty("OrganizationID");
			organizationRelationID = GetScalarProperty("OrganizationRelationID");
			personID = GetScalarProperty("PersonID");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			// Lookups use the entity member names Person and Tenant taken by the lambdas. They do
			// not use the first constructor arguments, DEL_Person and Tenant.
			person = GetTarget("Person");
			tenant = GetTarget("Tenant");
		}

		/// <summary>
		/// This member is visible only through IDEL_Person_OrganizationInfo and forwards the base's
		/// QueryTypes unchanged.
		/// </summary>
		IDEL_Person_OrganizationQuertyTypesInfo IDEL_Person_OrganizationInfo.QueryTypes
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
		public IScalarPropertyInfo OrganizationID
        {
            get 
            { 
                return organizationID; 
            }
        }
		public IScalarPropertyInfo OrganizationRelationID
        {
            get 
            { 
                return organizationRelationID; 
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
