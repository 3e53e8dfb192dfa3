/*
 * Describes the DocumentFilter_Kind entity to the reflection model in two types.
 * DocumentFilter_KindQueryTypesInfo builds one reference query for each of the foreign-key columns
 * DocumentFilterID, KindID and TenantID, and keeps a typed handle to each. DocumentFilter_KindInfo
 * passes a new instance of it, together with scalar and navigation descriptors, to the EntityInfo
 * base. It then caches each descriptor in a field by looking it up by name. Both constructors keep
 * the same order: hand everything to the base first, then read it back.
 */
using System;
using System.Linq.Expressions;
using ETY = Syretec.Database.Entities;
using REFLECT = Syretec.Database.Model.Reflection;
using QR = Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection.EntityInfos {
	/// <summary>
	/// Lists the ways DocumentFilter_Kind rows can be queried by reference; DocumentFilter_KindInfo
	/// creates its own instance in its constructor.
	/// </summary>
	class DocumentFilter_KindQueryTypesInfo : REFLECT.EntityQueryTypesInfo<Syretec.Database.Entities.DocumentFilter_Kind>, Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_KindQuertyTypesInfo {
		/// <summary>
		/// Typed handles to the reference queries, assigned only in the constructor.
		/// </summary>
		private QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind> byDocumentFilterID;
		private QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind> byKindID;
		private QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind> byTenantID;

		/// <summary>
		/// Each EntityReferenceQueryType gets the entity name and a lambda that selects one long
		/// foreign-key column from a row. For a row with KindID 7, the second selector yields 7.
		/// The three are handed to the base in the order DocumentFilterID, KindID, TenantID.
		/// </summary>
		public DocumentFilter_KindQueryTypesInfo() : base("DocumentFilter_Kind", new QR.IEntityQueryType[]{new QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind>("DocumentFilter_Kind", c => c.DocumentFilterID), new QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind>("DocumentFilter_Kind", c => c.KindID), new QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind>("DocumentFilter_Kind", c => c.TenantID)}) {
			// Lookups go by query name rather than by position. The cast to the concrete
			// EntityReferenceQueryType throws InvalidCastException if the base returns a query of
			// another type, and passes null through unchanged.
			byDocumentFilterID = (QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind>)base.GetQueryTypeByName("byDocumentFilterID");
			byKindID = (QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind>)base.GetQueryTypeByName("byKindID");
			byTenantID = (QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind>)base.GetQueryTypeByName("byTenantID");
		}

		/// <summary>
		/// Reference by DocumentFilter.ID.
		/// </summary>
		public QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind> ByDocumentFilterID {
			get { return byDocumentFilterID; }
		}

		/// <summary>
		/// Reference by Kind.ID.
		/// </summary>
		public QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind> ByKindID {
			get { return byKindID; }
		}

		/// <summary>
		/// Reference by Tenant.ID.
		/// </summary>
		public QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Kind> ByTenantID {
			get { return byTenantID; }
		}
	}
	/// <summary>
	/// Column and link descriptors for DocumentFilter_Kind, whose Kind link is typed to
	/// DocumentKind.
	/// </summary>
	class DocumentFilter_KindInfo : REFLECT.EntityInfo<Syretec.Database.Entities.DocumentFilter_Kind, DocumentFilter_KindQueryTypesInfo>, Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_KindInfo {
		private REFLECT.IScalarPropertyInfo iD;
		private REFLECT.IScalarPropertyInfo dateCreate;
		private REFLECT.IScalarPropertyInfo dateModify;
		private REFLECT.IScalarPropertyInfo documentFilterID;
		private REFLECT.IScalarPropertyInfo kindID;
		private REFLECT.IScalarPropertyInfo rowVersion;
		private REFLECT.IScalarPropertyInfo tenantID;

		private REFLECT.INavigationPropertySingleInfo documentFilter;
		private REFLECT.INavigationPropertySingleInfo kind;
		private REFLECT.INavigationPropertySingleInfo tenant;

		/// <summary>
		/// The initializer passes seven scalar descriptors, all with the flag false. The second
		/// navigation descriptor selects src.Kind and is typed to DocumentKind. The list-navigation
		/// array is empty because the entity holds no collections.
		/// </summary>
		public DocumentFilter_KindInfo() : base("DocumentFilter_Kind", new DocumentFilter_KindQueryTypesInfo(), new REFLECT.IScalarPropertyInfo[]{new REFLECT.ScalarPropertyInfo("ID", typeof(long), false), new REFLECT.ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false), new REFLECT.ScalarPropertyInfo("DateModify", typeof(System.DateTime), false), new REFLECT.ScalarPropertyInfo("DocumentFilterID", typeof(long), false), new REFLECT.ScalarPropertyInfo("KindID", typeof(long), false), new REFLECT.ScalarPropertyInfo("RowVersion", typeof(long), false), new REFLECT.ScalarPropertyInfo("TenantID", typeof(long), false)}, new REFLECT.INavigationPropertySingleInfo[]{new REFLECT.NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_Kind, Syretec.Database.Entities.DocumentFilter>("DocumentFilter", src => src.DocumentFilter), new REFLECT.NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_Kind, Syretec.Database.Entities.DocumentKind>("DocumentKind", src => src.Kind), new REFLECT.NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_Kind, Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant)}, new REFLECT.INavigationPropertyListInfo[]{}) {
			// Scalar lookups use the same seven names that were passed to ScalarPropertyInfo in
			// the initializer.
			iD = base.GetScalarProperty("ID");
			dateCreate = base.GetScalarProperty("DateCreate");
			dateModify = base.GetScalarProperty("DateModify");
			documentFilterID = base.GetScalarProperty("DocumentFilterID");
			kindID = base.GetScalarProperty("KindID");
			rowVersion = base.GetScalarProperty("RowVersion");
			tenantID = base.GetScalarProperty("TenantID");

			// Navigation descriptors are fetched with GetTarget rather than GetScalarProperty.
			documentFilter = base.GetTarget("DocumentFilter");
			kind = base.GetTarget("Kind");
			tenant = base.GetTarget("Tenant");
		}

		/// <summary>
		/// Explicit implementation that exposes the base QueryTypes under the interface type, for
		/// callers that hold only IDocumentFilter_KindInfo.
		/// </summary>
		IDocumentFilter_KindQuertyTypesInfo IDocumentFilter_KindInfo.QueryTypes { get { return base.QueryTypes; } }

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
		/// A scalar property "KindID".
		/// </summary>
		public REFLECT.IScalarPropertyInfo KindID {
			get { return kindID; }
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
		/// A navigation property "Kind".
		/// </summary>
		public REFLECT.INavigationPropertySingleInfo Kind {
			// Returns the descriptor cached from GetTarget("Kind") in the constructor.
			get { return kind; }
		}

		/// <summary>
		/// A navigation property "Tenant".
		/// </summary>
		public REFLECT.INavigationPropertySingleInfo Tenant {
			get { return tenant; }
		}
	}
} //namespace
