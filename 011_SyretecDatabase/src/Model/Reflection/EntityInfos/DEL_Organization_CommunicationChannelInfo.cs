/*
 * Describes the DEL_Organization_CommunicationChannel entity to the reflection model. The
 * constructor hands the base EntityInfo the entity name, a new
 * DEL_Organization_CommunicationChannelQueryTypesInfo, nine scalar column descriptors, three
 * single-reference navigation descriptors and an empty list-navigation array. The constructor body
 * then looks each descriptor up again through the base class and caches it in a field. The
 * read-only properties return those fields. No member writes a field after construction, so an
 * instance's descriptors stay fixed for its lifetime.
 */
using System;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	/// <summary>
	/// Database Model EntityInfo for the entity DEL_Organization_CommunicationChannel.
	/// </summary>
	internal class DEL_Organization_CommunicationChannelInfo : global::Syretec.Database.Model.Reflection.EntityInfo<global::Syretec.Database.Entities.DEL_Organization_CommunicationChannel, DEL_Organization_CommunicationChannelQueryTypesInfo>, IDEL_Organization_CommunicationChannelInfo
	{
		/// <summary>
		/// Cached scalar descriptors, one per entry in the scalar array passed to the base. Each is
		/// assigned once in the constructor and only read afterwards.
		/// </summary>
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo iD;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo communicationChannelID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo communicationChannelRelationID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo dateCreate;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo dateModify;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo delCommunicationChannelID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo organizationID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo rowVersion;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo tenantID;
		/// <summary>
		/// Cached single-reference navigation descriptors for the entity's DelCommunicationChannel,
		/// Organization and Tenant properties.
		/// </summary>
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo delCommunicationChannel;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo organization;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo tenant;

		/// <summary>
		/// The third ScalarPropertyInfo argument is true exactly for the long? columns
		/// (CommunicationChannelID, CommunicationChannelRelationID, DelCommunicationChannelID).
		/// Each NavigationPropertySingleInfo receives a name and a lambda that reads the related
		/// object from an entity instance, such as src =&gt; src.Tenant. The list-navigation array
		/// is empty, so this class exposes no list descriptors.
		/// </summary>
		public DEL_Organization_CommunicationChannelInfo()
			: base(
				"DEL_Organization_CommunicationChannel",
				new DEL_Organization_CommunicationChannelQueryTypesInfo(),
				new global::Syretec.Database.Model.Reflection.IScalarPropertyInfo[] { 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("ID", typeof(long), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("CommunicationChannelID", typeof(long?), true, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("CommunicationChannelRelationID", typeof(long?), true, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateModify", typeof(DateTime), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("DelCommunicationChannelID", typeof(long?), true, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("OrganizationID", typeof(long), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("RowVersion", typeof(long), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("TenantID", typeof(long), false, null) 
				},
				new global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo[] { 
					new global::Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<global::Syretec.Database.Entities.DEL_Organization_CommunicationChannel, global::Syretec.Database.Entities.DEL_CommunicationChannel>("DEL_CommunicationChannel", src => src.DelCommunicationChannel), 
					new global::Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<global::Syretec.Database.Entities.DEL_Organization_CommunicationChannel, global::Syretec.Database.Entities.DEL_Organization>("DEL_Organization", src => src.Organization), 
					new global::Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<global::Syretec.Database.Entities.DEL_Organization_CommunicationChannel, global::Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant) 
				},
				new global::Syretec.Database.Model.Reflection.INavigationPropertyListInfo[] { }
)
		{
			// The body runs only after the base constructor has returned, so these lookups see
			// what the base built from the arrays above. Each string must match a name in the
			// scalar array, so renaming a column means editing both places.
			iD = GetScalarProperty("ID");
			communicationChannelID = GetScalarProperty("CommunicationChannelID");
			communicationChannelRelationID = GetScalarProperty("CommunicationChannelRelationID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			delCommunicationChannelID = GetScalarProperty("DelCommunicationChannelID");
			organizationID = GetScalarProperty("OrganizationID");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			// Navigation descriptors are fetched with GetTarget by the entity's property name, for
			// example "DelCommunicationChannel" for src.DelCommunicationChannel.
			delCommunicationChannel = base.GetTarget("DelCommunicationChannel");
			organization = base.GetTarget("Organization");
			tenant = base.GetTarget("Tenant");
		}

		#region Properties

		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through
		/// IDEL_Organization_CommunicationChannelInfo. It exposes the base's QueryTypes under the
		/// interface's query-types type.
		/// </summary>
		IDEL_Organization_CommunicationChannelQuertyTypesInfo IDEL_Organization_CommunicationChannelInfo.QueryTypes => base.QueryTypes;

		/// <summary>
		/// Returns the field cached by the constructor instead of repeating the name lookup, so
		/// each read is a plain field access.
		/// </summary>
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo ID
		{
			get
			{
				return iD;
			}
		}

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo CommunicationChannelID
		{
			get
			{
				return communicationChannelID;
			}
		}

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo CommunicationChannelRelationID
		{
			get
			{
				return communicationChannelRelationID;
			}
		}

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate
		{
			get
			{
				return dateCreate;
			}
		}

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify
		{
			get
			{
				return dateModify;
			}
		}

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo DelCommunicationChannelID
		{
			get
			{
				return delCommunicationChannelID;
			}
		}

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo OrganizationID
		{
			get
			{
				return organizationID;
			}
		}

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion
		{
			get
			{
				return rowVersion;
			}
		}

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID
		{
			get
			{
				return tenantID;
			}
		}

		/// <summary>
		/// The navigation getters below return the GetTarget results cached at construction. All
		/// three are single-reference descriptors, because the base received no list descriptors
		/// for this entity.
		/// </summary>
		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo DelCommunicationChannel
		{
			get
			{
				return delCommunicationChannel;
			}
		}

		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Organization
		{
			get
			{
				return organization;
			}
		}

		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant
		{
			get
			{
				return tenant;
			}
		}

		#endregion
	}
}
