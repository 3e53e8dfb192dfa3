/*
 * Describes the DEL_Organization_Location entity to the reflection model in the same way as the
 * other EntityInfo classes. The base receives the entity name, a new
 * DEL_Organization_LocationQueryTypesInfo, nine scalar descriptors and three single-reference
 * navigation descriptors, and the list-navigation array is empty. The constructor body then
 * fetches every descriptor back from the base by name and stores it in a field, and each property
 * returns its field unchanged. DelLocationID, LocationID and LocationRelationID are the long?
 * columns, and they are the only ones passed true as the third ScalarPropertyInfo argument.
 */
using System;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	/// <summary>
	/// Database Model EntityInfo for the entity DEL_Organization_Location.
	/// </summary>
	internal class DEL_Organization_LocationInfo : global::Syretec.Database.Model.Reflection.EntityInfo<global::Syretec.Database.Entities.DEL_Organization_Location, DEL_Organization_LocationQueryTypesInfo>, IDEL_Organization_LocationInfo
	{
		/// <summary>
		/// Scalar descriptors cached from GetScalarProperty. They are set once in the constructor
		/// and never reassigned.
		/// </summary>
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo iD;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo dateCreate;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo dateModify;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo delLocationID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo locationID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo locationRelationID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo organizationID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo rowVersion;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo tenantID;
		/// <summary>
		/// Single-reference navigation descriptors cached from GetTarget, covering DelLocation,
		/// Organization and Tenant.
		/// </summary>
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo delLocation;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo organization;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo tenant;

		/// <summary>
		/// DelLocationID is declared long? here, and the matching query type in
		/// DEL_Organization_LocationQueryTypesInfo is the nullable variant. A change to one
		/// column's type should be reflected in both classes.
		/// </summary>
		public DEL_Organization_LocationInfo()
			: base(
				"DEL_Organization_Location",
				new DEL_Organization_LocationQueryTypesInfo(),
				new global::Syretec.Database.Model.Reflection.IScalarPropertyInfo[] { 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("ID", typeof(long), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateModify", typeof(DateTime), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("DelLocationID", typeof(long?), true, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("LocationID", typeof(long?), true, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("LocationRelationID", typeof(long?), true, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("OrganizationID", typeof(long), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("RowVersion", typeof(long), false, null), 
					new global::Syretec.Database.Model.Reflection.ScalarPropertyInfo("TenantID", typeof(long), false, null) 
				},
				new global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo[] { 
					new global::Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<global::Syretec.Database.Entities.DEL_Organization_Location, global::Syretec.Database.Entities.DEL_Location>("DEL_Location", src => src.DelLocation), 
					new global::Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<global::Syretec.Database.Entities.DEL_Organization_Location, global::Syretec.Database.Entities.DEL_Organization>("DEL_Organization", src => src.Organization), 
					new global::Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<global::Syretec.Database.Entities.DEL_Organization_Location, global::Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant) 
				},
				new global::Syretec.Database.Model.Reflection.INavigationPropertyListInfo[] { }
)
		{
			// The lookup strings must equal the names in the scalar array above, for example
			// "LocationRelationID". They run after the base constructor has finished, so whatever
			// the base built from that array is already in place.
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			delLocationID = GetScalarProperty("DelLocationID");
			locationID = GetScalarProperty("LocationID");
			locationRelationID = GetScalarProperty("LocationRelationID");
			organizationID = GetScalarProperty("OrganizationID");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			// Navigation descriptors are resolved by the entity property names read by the lambdas
			// above: DelLocation, Organization and Tenant.
			delLocation = base.GetTarget("DelLocation");
			organization = base.GetTarget("Organization");
			tenant = base.GetTarget("Tenant");
		}

		#region Properties

		/// <summary>
		/// This explicit interface member is visible only through IDEL_Organization_LocationInfo.
		/// It returns the base's QueryTypes typed as the interface's query-types contract.
		/// </summary>
		IDEL_Organization_LocationQuertyTypesInfo IDEL_Organization_LocationInfo.QueryTypes => base.QueryTypes;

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

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo DelLocationID
		{
			get
			{
				return delLocationID;
			}
		}

		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo LocationID
		{
			get
			{
				return locationID;
			}
		}

		/// <summary>
		/// LocationRelationID is one of the three long? columns in this entity.
		/// </summary>
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo LocationRelationID
		{
			get
			{
				return locationRelationID;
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

		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo DelLocation
		{
			get
			{
				return delLocation;
			}
		}

		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Organization
		{
			get
			{
				return organization;
			}
		}

		/// <summary>
		/// Like every getter here, this returns the value cached in the constructor without
		/// recomputing it.
		/// </summary>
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
