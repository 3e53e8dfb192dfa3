/*
 * Describes the DocumentFilter_Organization entity, which joins a DocumentFilter to an
 * Organization under a Tenant, to the reflection model. DocumentFilter_OrganizationQueryTypesInfo
 * defines one reference query for each foreign-key column and keeps typed handles to them.
 * DocumentFilter_OrganizationInfo hands a new instance of it, seven scalar descriptors and three
 * navigation descriptors to the EntityInfo base. It then fetches each one back by name into a
 * field. Every public property only returns a field set in a constructor, so nothing changes after
 * construction.
 */
using System;
using System.Linq.Expressions;


using ETY = Syretec.Database.Entities;
using REFLECT = Syretec.Database.Model.Reflection;
using QR = Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection.EntityInfos {
	/// <summary>
	/// Reference queries for DocumentFilter_Organization rows, one for each foreign-key column; the
	/// interface exposes them to callers.
	/// </summary>
	class DocumentFilter_OrganizationQueryTypesInfo : REFLECT.EntityQueryTypesInfo<Syretec.Database.Entities.DocumentFilter_Organization>, Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_OrganizationQuertyTypesInfo {
		/// <summary>
		/// Set only by the constructor, from the queries registered with the base.
		/// </summary>
		private QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization> byDocumentFilterID;
		private QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization> byOrganizationID;
		private QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization> byTenantID;

		/// <summary>
		/// Each query pairs the entity name with a lambda that reads one long column. For a row
		/// with DocumentFilterID 12 and OrganizationID 42, the first selector yields 12 and the
		/// second yields 42. The array order is DocumentFilterID, OrganizationID, TenantID.
		/// </summary>
		public DocumentFilter_OrganizationQueryTypesInfo() : base("DocumentFilter_Organization", new QR.IEntityQueryType[]{new QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization>("DocumentFilter_Organization", c => c.DocumentFilterID), new QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization>("DocumentFilter_Organization", c => c.OrganizationID), new QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization>("DocumentFilter_Organization", c => c.TenantID)}) {
			// This runs after the base constructor has stored the array above. An explicit
			// reference cast throws InvalidCastException if the returned query is not an
			// EntityReferenceQueryType for this entity, and lets null through.
			byDocumentFilterID = (QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization>)base.GetQueryTypeByName("byDocumentFilterID");
			byOrganizationID = (QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization>)base.GetQueryTypeByName("byOrganizationID");
			byTenantID = (QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization>)base.GetQueryTypeByName("byTenantID");
		}

		/// <summary>
		/// Reference by DocumentFilter.ID.
		/// </summary>
		public QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization> ByDocumentFilterID {
			// Returns the handle cached in the constructor; reading it does not repeat the name
			// lookup.
			get { return byDocumentFilterID; }
		}

		/// <summary>
		/// Reference by Organization.ID.
		/// </summary>
		public QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization> ByOrganizationID {
			get { return byOrganizationID; }
		}

		/// <summary>
		/// Reference by Tenant.ID.
		/// </summary>
		public QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Organization> ByTenantID {
			get { return byTenantID; }
		}
	}
	/// <summary>
	/// Column and link descriptors for DocumentFilter_Organization; typed access goes through
	/// IDocumentFilter_OrganizationInfo.
	/// </summary>
	class DocumentFilter_OrganizationInfo : REFLECT.EntityInfo<Syretec.Database.Entities.DocumentFilter_Organization, DocumentFilter_OrganizationQueryTypesInfo>, Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_OrganizationInfo {
		/// <summary>
		/// Scalar descriptor fields, one for each column of the entity, filled in the constructor.
		/// </summary>
		private REFLECT.IScalarPropertyInfo iD;
		private REFLECT.IScalarPropertyInfo dateCreate;
		private REFLECT.IScalarPropertyInfo dateModify;
		private REFLECT.IScalarPropertyInfo documentFilterID;
		private REFLECT.IScalarPropertyInfo organizationID;
		private REFLECT.IScalarPropertyInfo rowVersion;
		private REFLECT.IScalarPropertyInfo tenantID;

		/// <summary>
		/// Single-valued link descriptors; there are no list links to keep.
		/// </summary>
		private REFLECT.INavigationPropertySingleInfo documentFilter;
		private REFLECT.INavigationPropertySingleInfo organization;
		private REFLECT.INavigationPropertySingleInfo tenant;

		/// <summary>
		/// Every scalar is registered with its CLR type, long or DateTime, and the flag false. Each
		/// navigation descriptor carries a lambda that reads the linked DocumentFilter,
		/// Organization or Tenant from an entity. An empty array is passed for list navigations.
		/// </summary>
		public DocumentFilter_OrganizationInfo() : base("DocumentFilter_Organization", new DocumentFilter_OrganizationQueryTypesInfo(), new REFLECT.IScalarPropertyInfo[]{new REFLECT.ScalarPropertyInfo("ID", typeof(long), false), new REFLECT.ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false), new REFLECT.ScalarPropertyInfo("DateModify", typeof(System.DateTime), false), new REFLECT.ScalarPropertyInfo("DocumentFilterID", typeof(long), false), new REFLECT.ScalarPropertyInfo("OrganizationID", typeof(long), false), new REFLECT.ScalarPropertyInfo("RowVersion", typeof(long), false), new REFLECT.ScalarPropertyInfo("TenantID", typeof(long), false)}, new REFLECT.INavigationPropertySingleInfo[]{new REFLECT.NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_Organization, Syretec.Database.Entities.DocumentFilter>("DocumentFilter", src => src.DocumentFilter), new REFLECT.NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_Organization, Syretec.Database.Entities.Organization>("Organization", src => src.Organization), new REFLECT.NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_Organization, Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant)}, new REFLECT.INavigationPropertyListInfo[]{}) {
			// Name lookups against the descriptors just given to the base. Keep these strings in
			// step with the ScalarPropertyInfo names in the initializer.
			iD = base.GetScalarProperty("ID");
			dateCreate = base.GetScalarProperty("DateCreate");
			dateModify = base.GetScalarProperty("DateModify");
			documentFilterID = base.GetScalarProperty("DocumentFilterID");
			organizationID = base.GetScalarProperty("OrganizationID");
			rowVersion = base.GetScalarProperty("RowVersion");
			tenantID = base.GetScalarProperty("TenantID");

			// The names here match those given to NavigationPropertySingleInfo in the initializer.
			documentFilter = base.GetTarget("DocumentFilter");
			organization = base.GetTarget("Organization");
			tenant = base.GetTarget("Tenant");
		}

		/// <summary>
		/// Explicit implementation returning the base QueryTypes under the interface type.
		/// </summary>
		IDocumentFilter_OrganizationQuertyTypesInfo IDocumentFilter_OrganizationInfo.QueryTypes { get { return base.QueryTypes; } }

		/// <summary>
		/// A scalar property "ID".
		/// </summary>
		public REFLECT.IScalarPropertyInfo ID {
			get { return iD; }
		}

		/// <summary>
		/// A scalar property "DateCreate".
		/// </summary>
		public REFLECT.IScalarPropertyInfo DateCreate {
			get { return dateCreate; }
		}

		/// <summary>
		/// A scalar property "DateModify".
		/// </summary>
		public REFLECT.IScalarPropertyInfo DateModify {
			get { return dateModify; }
		}

		/// <summary>
		/// A scalar property "DocumentFilterID".
		/// </summary>
		public REFLECT.IScalarPropertyInfo DocumentFilterID {
			get { return documentFilterID; }
		}

		/// <summary>
		/// A scalar property "OrganizationID".
		/// </summary>
		public REFLECT.IScalarPropertyInfo OrganizationID {
			// Returns the descriptor of the column that holds the linked Organization's key.
			get { return organizationID; }
		}

		/// <summary>
		/// A scalar property "RowVersion".
		/// </summary>
		public REFLECT.IScalarPropertyInfo RowVersion {
			get { return rowVersion; }
		}

		/// <summary>
		/// A scalar property "TenantID".
		/// </summary>
		public REFLECT.IScalarPropertyInfo TenantID {
			get { return tenantID; }
		}

		/// <summary>
		/// A navigation property "DocumentFilter".
		/// </summary>
		public REFLECT.INavigationPropertySingleInfo DocumentFilter {
			get { return documentFilter; }
		}

		/// <summary>
		/// A navigation property "Organization".
		/// </summary>
		public REFLECT.INavigationPropertySingleInfo Organization {
			get { return organization; }
		}

		/// <summary>
		/// A navigation property "Tenant".
		/// </summary>
		public REFLECT.INavigationPropertySingleInfo Tenant {
			// Returns the Tenant link descriptor cached in the constructor.
			get { return tenant; }
		}
	}
} //namespace
