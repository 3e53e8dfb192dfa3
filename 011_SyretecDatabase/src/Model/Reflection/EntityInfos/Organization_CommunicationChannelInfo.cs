using System;
using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	// Copy of the interface IOrganization_CommunicationChannelInfo in IOrganization_CommunicationChannelInfo.cs, which is the declaration that is built;
	// this one stays out of the build.
#if false
	#region Interface
	/// <summary>
	/// Describes the link between an organization and a communication channel, with an optional
	/// relation and the owning tenant.
	/// </summary>
	interface IOrganization_CommunicationChannelInfo : IEntityInfo
	{
		#region QueryTypes Properties
		/// <summary>
		/// Hides the base QueryTypes so callers get the typed lookups without casting.
		/// </summary>
		new IOrganization_CommunicationChannelQuertyTypesInfo QueryTypes { get; }
		#endregion QueryTypes Properties		
		IScalarPropertyInfo CommunicationChannelID { get; }
		IScalarPropertyInfo CommunicationChannelRelationID { get; }
		IScalarPropertyInfo DateCreate { get; }
		IScalarPropertyInfo DateModify { get; }
		IScalarPropertyInfo ID { get; }
		IScalarPropertyInfo OrganizationID { get; }
		IScalarPropertyInfo RowVersion { get; }
		IScalarPropertyInfo TenantID { get; }
		INavigationPropertySingleInfo CommunicationChannel { get; }
		INavigationPropertySingleInfo CommunicationChannelRelation { get; }
		INavigationPropertySingleInfo Organization { get; }
		INavigationPropertySingleInfo Tenant { get; }
	}
	#endregion Interface
#endif


	#region Implementation
	/// <summary>
	/// Lookups for Organization_CommunicationChannel: one for each reference field of the record.
	/// </summary>
	class Organization_CommunicationChannelQueryTypesInfo : EntityQueryTypesInfo<Organization_CommunicationChannel>, IOrganization_CommunicationChannelQuertyTypesInfo
	{
		#region Properties
		EntityReferenceQueryType<Organization_CommunicationChannel> byCommunicationChannelID;
		/// <summary>
		/// The relation reference is a long?, so it uses the nullable query type. Its accessor and
		/// cast below must use that type too.
		/// </summary>
		EntityReferenceNullableQueryType<Organization_CommunicationChannel> byCommunicationChannelRelationID;
		EntityReferenceQueryType<Organization_CommunicationChannel> byOrganizationID;
		EntityReferenceQueryType<Organization_CommunicationChannel> byTenantID;
		#endregion Properties


		#region Interface Properties
		public EntityReferenceQueryType<Organization_CommunicationChannel> ByCommunicationChannelID { get { return byCommunicationChannelID; } }
		public EntityReferenceNullableQueryType<Organization_CommunicationChannel> ByCommunicationChannelRelationID { get { return byCommunicationChannelRelationID; } }
		public EntityReferenceQueryType<Organization_CommunicationChannel> ByOrganizationID { get { return byOrganizationID; } }
		public EntityReferenceQueryType<Organization_CommunicationChannel> ByTenantID { get { return byTenantID; } }
		#endregion Interface Properties


		#region Constructors
		/// <summary>
		/// The order of the queries does not matter to the field assignments, which look each query
		/// up by name.
		/// </summary>
		public Organization_CommunicationChannelQueryTypesInfo()
			: base("Organization_CommunicationChannel", new IEntityQueryType[]
			{
				new EntityReferenceQueryType<Organization_CommunicationChannel>("Organization_CommunicationChannel", c => c.CommunicationChannelID),
				new EntityReferenceNullableQueryType<Organization_CommunicationChannel>("Organization_CommunicationChannel", c => c.CommunicationChannelRelationID),
				new EntityReferenceQueryType<Organization_CommunicationChannel>("Organization_CommunicationChannel", c => c.OrganizationID),
				new EntityReferenceQueryType<Organization_CommunicationChannel>("Organization_CommunicationChannel", c => c.TenantID),
			})
		{
			byCommunicationChannelID = (EntityReferenceQueryType<Organization_CommunicationChannel>)GetQueryTypeByName("byCommunicationChannelID");
			// Cast to the nullable query type because CommunicationChannelRelationID may hold no
			// value.
			byCommunicationChannelRelationID = (EntityReferenceNullableQueryType<Organization_CommunicationChannel>)GetQueryTypeByName("byCommunicationChannelRelationID");
			byOrganizationID = (EntityReferenceQueryType<Organization_CommunicationChannel>)GetQueryTypeByName("byOrganizationID");
			byTenantID = (EntityReferenceQueryType<Organization_CommunicationChannel>)GetQueryTypeByName("byTenantID");
		}
		#endregion Constructors
	}


	/// <summary>
	/// Holds the field and navigation descriptors for Organization_CommunicationChannel, taken by
	/// name from the arrays passed to the base.
	/// </summary>
	class Organization_CommunicationChannelInfo : EntityInfo<Organization_CommunicationChannel, Organization_CommunicationChannelQueryTypesInfo>, IOrganization_CommunicationChannelInfo
	{
		#region Properties
		IScalarPropertyInfo communicationChannelID;
		IScalarPropertyInfo communicationChannelRelationID;
		IScalarPropertyInfo dateCreate;
		IScalarPropertyInfo dateModify;
		IScalarPropertyInfo iD;
		IScalarPropertyInfo organizationID;
		IScalarPropertyInfo rowVersion;
		IScalarPropertyInfo tenantID;
		INavigationPropertySingleInfo communicationChannel;
		INavigationPropertySingleInfo communicationChannelRelation;
		INavigationPropertySingleInfo organization;
		INavigationPropertySingleInfo tenant;
		#endregion Properties


		#region Interface Properties
		IOrganization_CommunicationChannelQuertyTypesInfo IOrganization_CommunicationChannelInfo.QueryTypes { get { return QueryTypes; } }
		public IScalarPropertyInfo CommunicationChannelID { get { return communicationChannelID; } }
		public IScalarPropertyInfo CommunicationChannelRelationID { get { return communicationChannelRelationID; } }
		public IScalarPropertyInfo DateCreate { get { return dateCreate; } }
		public IScalarPropertyInfo DateModify { get { return dateModify; } }
		public IScalarPropertyInfo ID { get { return iD; } }
		public IScalarPropertyInfo OrganizationID { get { return organizationID; } }
		public IScalarPropertyInfo RowVersion { get { return rowVersion; } }
		public IScalarPropertyInfo TenantID { get { return tenantID; } }
		public INavigationPropertySingleInfo CommunicationChannel { get { return communicationChannel; } }
		public INavigationPropertySingleInfo CommunicationChannelRelation { get { return communicationChannelRelation; } }
		public INavigationPropertySingleInfo Organization { get { return organization; } }
		public INavigationPropertySingleInfo Tenant { get { return tenant; } }
		#endregion Interface Properties


		#region Constructors
		/// <summary>
		/// CommunicationChannelRelationID is the only optional field; the other IDs and both dates
		/// are required, and no field has a length limit. The empty list array means the record has
		/// no collections.
		/// </summary>
		public Organization_CommunicationChannelInfo() :
			base("Organization_CommunicationChannel", new Organization_CommunicationChannelQueryTypesInfo(),
				 new IScalarPropertyInfo[] 
				{
					new ScalarPropertyInfo("ID", typeof(long), false, null),
					new ScalarPropertyInfo("CommunicationChannelID", typeof(long), false, null),
					new ScalarPropertyInfo("CommunicationChannelRelationID", typeof(long?), true, null),
					new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
					new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
					new ScalarPropertyInfo("OrganizationID", typeof(long), false, null),
					new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
					new ScalarPropertyInfo("TenantID", typeof(long), false, null),
				},
				 new INavigationPropertySingleInfo[]
				{
					new NavigationPropertySingleInfo<Organization_CommunicationChannel, Entities.CommunicationChannel>("CommunicationChannel", src => src.CommunicationChannel),
					new NavigationPropertySingleInfo<Organization_CommunicationChannel, OrganizationCommunicationChannelRelation>("OrganizationCommunicationChannelRelation", src => src.CommunicationChannelRelation),
					new NavigationPropertySingleInfo<Organization_CommunicationChannel, Organization>("Organization", src => src.Organization),
					new NavigationPropertySingleInfo<Organization_CommunicationChannel, Tenant>("Tenant", src => src.Tenant),
				},
				 new INavigationPropertyListInfo[]
				{
				})
		{
			// Every name must match an entry in the arrays passed to the base, because the lookups
			// read what the base stored.
			communicationChannelID = GetScalarProperty("CommunicationChannelID");
			communicationChannelRelationID = GetScalarProperty("CommunicationChannelRelationID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			iD = GetScalarProperty("ID");
			organizationID = GetScalarProperty("OrganizationID");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			communicationChannel = GetTarget("CommunicationChannel");
			// This lookup name is compared against the navigation names registered in the array
			// above.
			communicationChannelRelation = GetTarget("CommunicationChannelRelation");
			organization = GetTarget("Organization");
			tenant = GetTarget("Tenant");
		}
		#endregion Constructors
	}
	#endregion Implementation
}
