/*
 * Describes the DEL_Person entity to the reflection model. The base receives nine scalar
 * descriptors, two single-reference navigations (DeletedItem, Tenant) and, unlike the
 * DEL_Organization_* infos, three list navigations for the person's communication channels,
 * locations and organizations. The constructor body fetches every descriptor back from the base by
 * name into fields, and the properties only return those fields. FirstName, LastName and Title are
 * the string columns, and they are the only ones passed true as the third ScalarPropertyInfo
 * argument. DeletedItemID is a plain long.
 */
using System;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	/// <summary>
	/// Database Model EntityInfo for the entity DEL_Person.
	/// </summary>
	internal class DEL_PersonInfo : global::Syretec.Database.Model.Reflection.EntityInfo<global::Syretec.Database.Entities.DEL_Person, DEL_PersonQueryTypesInfo>, IDEL_PersonInfo
	{
		/// <summary>
		/// Scalar descriptors cached from GetScalarProperty, one per entry in the scalar array.
		/// </summary>
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo iD;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo dateCreate;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo dateModify;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo deletedItemID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo firstName;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo lastName;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo rowVersion;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo tenantID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo title;
		/// <summary>
		/// Single-reference navigations: the person's DeletedItem and Tenant.
		/// </summary>
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo deletedItem;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo tenant;
		/// <summary>
		/// List navigations cached from GetTargetList, one for each of the three collection
		/// properties on DEL_Person.
		/// </summary>
		private global::Syretec.Database.Model.Reflection.INavigationPropertyListInfo communicationChannels;
		private global::Syretec.Database.Model.Reflection.INavigationPropertyListInfo locations;
		private global::Syretec.Database.Model.Reflection.INavigationPropertyListInfo organizations;

		/// <summary>
		/// Each NavigationPropertyListInfo takes a name, a lambda returning the collection on the
		/// person (such as src.Locations), and a lambda selecting PersonID on the child entity
		/// type. So DEL_Person_CommunicationChannel, DEL_Person_Location and
		/// DEL_Person_Organization all carry a PersonID property.
		/// </summary>
		public DEL_PersonInfo()
			: base(
				"DEL_Person",
				new DEL_PersonQueryTypesInfo(),
				new global::Syretec.Database.Model.Reflection.IScalarPropertyInfo[] { 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("ID", typeof(long), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateModify", typeof(DateTime), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("DeletedItemID", typeof(long), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("FirstName", typeof(string), true, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("LastName", typeof(string), true, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("RowVersion", typeof(long), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("TenantID", typeof(long), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("Title", typeof(string), true, null) 
				},
				new global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo[] { 
					new global::Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<global::Syretec.Database.Entities.DEL_Person, global::Syretec.Database.Entities.DeletedItem>("DeletedItem", src => src.DeletedItem), 
					new global::Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<global::Syretec.Database.Entities.DEL_Person, global::Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant) 
				},
				new global::Syretec.Database.Model.Reflection.INavigationPropertyListInfo[] { 
					new global::Syretec.Database.Model.Reflection.NavigationPropertyListInfo<global::Syretec.Database.Entities.DEL_Person, global::Syretec.Database.Entities.DEL_Person_CommunicationChannel>("DEL_Person_CommunicationChannel", src => src.CommunicationChannels, target => target.PersonID), 
					new global::Syretec.Database.Model.Reflection.NavigationPropertyListInfo<global::Syretec.Database.Entities.DEL_Person, global::Syretec.Database.Entities.DEL_Person_Location>("DEL_Person_Location", src => src.Locations, target => target.PersonID), 
					new global::Syretec.Database.Model.Reflection.NavigationPropertyListInfo<global::Syretec.Database.Entities.DEL_Person, global::Syretec.Database.Entities.DEL_Person_Organization>("DEL_Person_Organization", src => src.Organizations, target => target.PersonID) 
				})
		{
			// These lookups run after the base constructor completes. Each string must match a
			// name in the scalar array, for example "Title".
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			deletedItemID = GetScalarProperty("DeletedItemID");
			firstName = GetScalarProperty("FirstName");
			lastName = GetScalarProperty("LastName");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			title = GetScalarProperty("Title");
			// Single references are resolved with GetTarget, while collections use GetTargetList
			// below. Fetching a list navigation through GetTarget, or the reverse, would not find
			// it in the matching set.
			deletedItem = base.GetTarget("DeletedItem");
			tenant = base.GetTarget("Tenant");
			// The names passed here are the person's collection property names
			// (CommunicationChannels, Locations, Organizations), not the child entity names given
			// to the descriptors above.
			communicationChannels = base.GetTargetList("CommunicationChannels");
			locations = base.GetTargetList("Locations");
			organizations = base.GetTargetList("Organizations");
		}

		#region Properties

		/// <summary>
		/// This explicit interface member is reachable only through IDEL_PersonInfo. It returns the
		/// base's QueryTypes typed as IDEL_PersonQuertyTypesInfo.
		/// </summary>
		IDEL_PersonQuertyTypesInfo IDEL_PersonInfo.QueryTypes => base.QueryTypes;

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo ID
		{
			get
			{
				return iD;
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

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo DeletedItemID
		{
			get
			{
				return deletedItemID;
			}
		}

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo FirstName
		{
			get
			{
				return firstName;
			}
		}

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo LastName
		{
			get
			{
				return lastName;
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
		/// Title is one of the three string columns whose third constructor argument is true.
		/// </summary>
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo Title
		{
			get
			{
				return title;
			}
		}

		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo DeletedItem
		{
			get
			{
				return deletedItem;
			}
		}

		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant
		{
			get
			{
				return tenant;
			}
		}

		/// <summary>
		/// The list navigation getters below return INavigationPropertyListInfo, which differs from
		/// the single-reference getters above.
		/// </summary>
		public global::Syretec.Database.Model.Reflection.INavigationPropertyListInfo CommunicationChannels
		{
			get
			{
				return communicationChannels;
			}
		}

		public global::Syretec.Database.Model.Reflection.INavigationPropertyListInfo Locations
		{
			get
			{
				return locations;
			}
		}

		/// <summary>
		/// Returns the descriptor for the person's Organizations collection, which links to
		/// DEL_Person_Organization rows through PersonID.
		/// </summary>
		public global::Syretec.Database.Model.Reflection.INavigationPropertyListInfo Organizations
		{
			get
			{
				return organizations;
			}
		}

		#endregion
	}
}
