/*
 * Describes the DEL_OrganizationLocationRelation entity as metadata, in two classes. The query
 * types class registers filters over DeletedItemID and TenantID, and the info class lists six
 * scalar columns and two single navigation targets. Both constructors hand descriptor arrays to
 * their base class and then cache the registered entries by name. Because the info constructor
 * creates the query types instance itself, building the info also builds its query types.
 */
using System;
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Query types for this entity, one per long reference column, each reachable through a typed
    /// property.
    /// </summary>
    internal class DEL_OrganizationLocationRelationQueryTypesInfo : EntityQueryTypesInfo<DEL_OrganizationLocationRelation>, IDEL_OrganizationLocationRelationQuertyTypesInfo
    {
		/// <summary>
		/// Set once in the constructor. A null lookup result is kept and only shows up when a
		/// caller reads the property.
		/// </summary>
		private EntityReferenceQueryType<DEL_OrganizationLocationRelation> byDeletedItemID;
		private EntityReferenceQueryType<DEL_OrganizationLocationRelation> byTenantID;


        /// <summary>
        /// The array order, DeletedItemID then TenantID, is the order handed to the base. Each
        /// lambda selects the column a query type works on.
        /// </summary>
        public DEL_OrganizationLocationRelationQueryTypesInfo()
            : base("DEL_OrganizationLocationRelation",
                new IEntityQueryType[]{
						new EntityReferenceQueryType<DEL_OrganizationLocationRelation>(
						"DEL_OrganizationLocationRelation"
						, c => c.DeletedItemID
						)
						,
						new EntityReferenceQueryType<DEL_OrganizationLocationRelation>(
						"DEL_OrganizationLocationRelation"
						, c => c.TenantID
						)
						})
        {
		// The cast throws InvalidCastException if the name resolves to another query type class; a
		// null result is stored as null.
		byDeletedItemID = (Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_OrganizationLocationRelation>)this.GetQueryTypeByName("byDeletedItemID");
		byTenantID = (Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_OrganizationLocationRelation>)this.GetQueryTypeByName("byTenantID");
        }
        
		public EntityReferenceQueryType<DEL_OrganizationLocationRelation> ByDeletedItemID
		{
			get{ return byDeletedItemID;}
		}
		public EntityReferenceQueryType<DEL_OrganizationLocationRelation> ByTenantID
		{
			get{ return byTenantID;}
		}

    }

    /// <summary>
    /// Entity info with no collection navigations: the third array passed to the base is empty.
    /// </summary>
    internal class DEL_OrganizationLocationRelationInfo : EntityInfo<DEL_OrganizationLocationRelation, DEL_OrganizationLocationRelationQueryTypesInfo>, IDEL_OrganizationLocationRelationInfo
    {
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo deletedItemID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
		
		private INavigationPropertySingleInfo deletedItem;
		private INavigationPropertySingleInfo tenant;
        
        /// <summary>
        /// All six scalars pass false and null as their last two arguments. ID, DeletedItemID,
        /// RowVersion and TenantID are long, and DateCreate and DateModify are DateTime.
        /// </summary>
        public DEL_OrganizationLocationRelationInfo()
            : base("DEL_OrganizationLocationRelation",
				new DEL_OrganizationLocationRelationQueryTypesInfo(),
                new IScalarPropertyInfo[]{
						new ScalarPropertyInfo(
						"ID"
						, typeof(long)
						, false
						, null
						)
						,
						new ScalarPropertyInfo(
						"DateCreate"
						, typeof(System.DateTime)
						, false
						, null
						)
						,
						new ScalarPropertyInfo(
						"DateModify"
						, typeof(System.DateTime)
						, false
						, null
						)
						,
						new ScalarPropertyInfo(
						"DeletedItemID"
						, typeof(long)
						, false
						, null
						)
						,
						new ScalarPropertyInfo(
						"RowVersion"
						, typeof(long)
						, false
						, null
						)
						,
						new ScalarPropertyInfo(
						"TenantID"
						, typeof(long)
						, false
						, null
						)
						},
                new INavigationPropertySingleInfo[]{
						new NavigationPropertySingleInfo<DEL_OrganizationLocationRelation,  DeletedItem>(
						"DeletedItem"
						, src => src.DeletedItem
						)
						,
						new NavigationPropertySingleInfo<DEL_OrganizationLocationRelation,  Tenant>(
						"Tenant"
						, src => src.Tenant
						)
						},
                new INavigationPropertyListInfo[]{
						}
				)
        {
			// Runs after the base constructor has registered the descriptors above, so the names
			// resolve. The strings match those given to ScalarPropertyInfo and
			// NavigationPropertySingleInfo.
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			deletedItemID = GetScalarProperty("DeletedItemID");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			
			deletedItem = GetTarget("DeletedItem");
			tenant = GetTarget("Tenant");
			

        }
        
		/// <summary>
		/// Explicit interface member, so callers that only know the interface still get the query
		/// types instance the base stores.
		/// </summary>
		IDEL_OrganizationLocationRelationQuertyTypesInfo IDEL_OrganizationLocationRelationInfo.QueryTypes
        {
            get { return this.QueryTypes; }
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
		
		public IScalarPropertyInfo DeletedItemID 
		{
            get 
			{ 
				return deletedItemID; 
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
		
		public INavigationPropertySingleInfo DeletedItem 
		{
			get
			{
				return this.deletedItem;
			}
		}
		
		
		/// <summary>
		/// Returns the descriptor cached in the constructor, so repeated calls give the same
		/// object.
		/// </summary>
		public INavigationPropertySingleInfo Tenant 
		{
			get
			{
				return this.tenant;
			}
		}
		

    }
}
