/*
 * Describes the DEL_Organization entity as metadata: seven scalar columns, two single navigation
 * targets and two child collections. The constructor passes descriptor arrays and a new
 * DEL_OrganizationQueryTypesInfo to the base, then caches each registered descriptor in a field by
 * name. The properties return those fields unchanged.
 */
using System;
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Unlike the relation infos, this entity has a string column and non-empty collection
    /// navigations.
    /// </summary>
    internal class DEL_OrganizationInfo : EntityInfo<DEL_Organization, DEL_OrganizationQueryTypesInfo>, IDEL_OrganizationInfo
    {
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo deletedItemID;
        private IScalarPropertyInfo fullName;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
		
		private INavigationPropertySingleInfo deletedItem;
		private INavigationPropertySingleInfo tenant;
        
		/// <summary>
		/// Cached collection descriptors for the two child lists, set once in the constructor.
		/// </summary>
		private INavigationPropertyListInfo communicationChannels;
		private INavigationPropertyListInfo locations;
        /// <summary>
        /// FullName is the only scalar here with true and 200 as its last two arguments; the others
        /// pass false and null. Each list descriptor has a registered name, a selector for the
        /// collection on the organization, and a selector for OrganizationID on the child entity.
        /// </summary>
        public DEL_OrganizationInfo()
            : base("DEL_Organization",
				new DEL_OrganizationQueryTypesInfo(),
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
						"FullName"
						, typeof(string)
						, true
						, 200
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
						new NavigationPropertySingleInfo<DEL_Organization,  DeletedItem>(
						"DeletedItem"
						, src => src.DeletedItem
						)
						,
						new NavigationPropertySingleInfo<DEL_Organization,  Tenant>(
						"Tenant"
						, src => src.Tenant
						)
						},
                new INavigationPropertyListInfo[]{
						new NavigationPropertyListInfo<DEL_Organization, DEL_Organization_CommunicationChannel>(
						"DEL_Organization_CommunicationChannel"
						, src => src.CommunicationChannels
						, target => target.OrganizationID
						)
						,
						new NavigationPropertyListInfo<DEL_Organization, DEL_Organization_Location>(
						"DEL_Organization_Location"
						, src => src.Locations
						, target => target.OrganizationID
						)
						}
				)
        {
			// These lookups run after the base constructor has registered the arrays above, so
			// every name can be resolved.
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			deletedItemID = GetScalarProperty("DeletedItemID");
			fullName = GetScalarProperty("FullName");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			
			deletedItem = GetTarget("DeletedItem");
			tenant = GetTarget("Tenant");
			
			// Collections are fetched by CommunicationChannels and Locations, the member names the
			// source selectors read, not by the registered names passed to
			// NavigationPropertyListInfo.
			communicationChannels = GetTargetList("CommunicationChannels");
			locations = GetTargetList("Locations");
        }
        
		/// <summary>
		/// Explicit interface member that exposes the base's query types instance as the
		/// interface's query types type.
		/// </summary>
		IDEL_OrganizationQuertyTypesInfo IDEL_OrganizationInfo.QueryTypes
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
		
		public IScalarPropertyInfo FullName 
		{
            get 
			{ 
				return fullName; 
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
		
		
		public INavigationPropertySingleInfo Tenant 
		{
			get
			{
				return this.tenant;
			}
		}
		
		
		/// <summary>
		/// Returns the descriptor cached in the constructor, so repeated calls give the same
		/// object.
		/// </summary>
		public INavigationPropertyListInfo CommunicationChannels
		{
			get{
				return this.communicationChannels;
				}
		}
		
		public INavigationPropertyListInfo Locations
		{
			get{
				return this.locations;
				}
		}
    }
}
