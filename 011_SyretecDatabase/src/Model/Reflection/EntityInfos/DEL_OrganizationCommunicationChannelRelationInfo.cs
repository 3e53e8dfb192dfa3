/*
 * Describes the DEL_OrganizationCommunicationChannelRelation entity as metadata: the first class
 * registers query types over its reference columns, and the second lists its columns and
 * navigation targets. Each constructor hands descriptor arrays to its base class, then fetches the
 * entries back by name and caches them in fields. The public properties only return those cached
 * references.
 */
using System;
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Query types for this entity: one per long reference column, DeletedItemID and TenantID, each
    /// reachable through a typed property.
    /// </summary>
    internal class DEL_OrganizationCommunicationChannelRelationQueryTypesInfo : EntityQueryTypesInfo<DEL_OrganizationCommunicationChannelRelation>, IDEL_OrganizationCommunicationChannelRelationQuertyTypesInfo
    {
		/// <summary>
		/// Set once in the constructor and not reassigned afterwards; a null lookup result would
		/// stay null until a caller reads the property.
		/// </summary>
		private EntityReferenceQueryType<DEL_OrganizationCommunicationChannelRelation> byDeletedItemID;
		private EntityReferenceQueryType<DEL_OrganizationCommunicationChannelRelation> byTenantID;


        /// <summary>
        /// Each EntityReferenceQueryType gets the entity name and a lambda that selects one
        /// reference column from the entity.
        /// </summary>
        public DEL_OrganizationCommunicationChannelRelationQueryTypesInfo()
            : base("DEL_OrganizationCommunicationChannelRelation",
                new IEntityQueryType[]{
						new EntityReferenceQueryType<DEL_OrganizationCommunicationChannelRelation>(
						"DEL_OrganizationCommunicationChannelRelation"
						, c => c.DeletedItemID
						)
						,
						new EntityReferenceQueryType<DEL_OrganizationCommunicationChannelRelation>(
						"DEL_OrganizationCommunicationChannelRelation"
						, c => c.TenantID
						)
						})
        {
		// The base constructor has already run, so the registered types can be found by name. The
		// cast throws InvalidCastException if the name resolves to a different class, while a null
		// passes through unchanged.
		byDeletedItemID = (Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_OrganizationCommunicationChannelRelation>)this.GetQueryTypeByName("byDeletedItemID");
		byTenantID = (Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_OrganizationCommunicationChannelRelation>)this.GetQueryTypeByName("byTenantID");
        }
        
		public EntityReferenceQueryType<DEL_OrganizationCommunicationChannelRelation> ByDeletedItemID
		{
			get{ return byDeletedItemID;}
		}
		public EntityReferenceQueryType<DEL_OrganizationCommunicationChannelRelation> ByTenantID
		{
			get{ return byTenantID;}
		}

    }

    /// <summary>
    /// Entity info: six scalar columns, two single navigation targets and an empty list of
    /// collection navigations, plus a fresh instance of the query types class above.
    /// </summary>
    internal class DEL_OrganizationCommunicationChannelRelationInfo : EntityInfo<DEL_OrganizationCommunicationChannelRelation, DEL_OrganizationCommunicationChannelRelationQueryTypesInfo>, IDEL_OrganizationCommunicationChannelRelationInfo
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
        /// Every scalar passes false and null as its last two arguments. ID, DeletedItemID,
        /// RowVersion and TenantID are long, and the date columns are DateTime.
        /// </summary>
        public DEL_OrganizationCommunicationChannelRelationInfo()
            : base("DEL_OrganizationCommunicationChannelRelation",
				new DEL_OrganizationCommunicationChannelRelationQueryTypesInfo(),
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
						new NavigationPropertySingleInfo<DEL_OrganizationCommunicationChannelRelation,  DeletedItem>(
						"DeletedItem"
						, src => src.DeletedItem
						)
						,
						new NavigationPropertySingleInfo<DEL_OrganizationCommunicationChannelRelation,  Tenant>(
						"Tenant"
						, src => src.Tenant
						)
						},
                new INavigationPropertyListInfo[]{
						}
				)
        {
			// C# runs the base constructor before this body, so the descriptors above are already
			// registered when these lookups run. Each name is the same string given to its
			// descriptor.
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
		/// Explicit interface member, so code that holds only the interface still reaches the query
		/// types instance the base stores.
		/// </summary>
		IDEL_OrganizationCommunicationChannelRelationQuertyTypesInfo IDEL_OrganizationCommunicationChannelRelationInfo.QueryTypes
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
