/*
 * Describes the DocumentKind entity as metadata in two steps. DocumentKindQueryTypesInfo registers
 * one reference query type over TenantID and caches it by name. DocumentKindInfo passes that
 * query-types object, seven scalar descriptors and one Tenant navigation to its base, then fetches
 * each descriptor back by name into private fields for typed access. The query-types object must
 * be built before the entity info, and the constructor argument order ensures this.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	using Syretec.Database.Model.Reflection;
	using System;
	using System.Linq.Expressions;

	/// <summary>
	/// Holds the filters available for DocumentKind rows. Here there is just one, which selects
	/// rows by TenantID.
	/// </summary>
	internal class DocumentKindQueryTypesInfo : EntityQueryTypesInfo<DocumentKind>, IDocumentKindQuertyTypesInfo
	{
		/// <summary>
		/// The lambda picks the TenantID column that the reference query type compares against. The
		/// string argument is the entity name, not the query type's name.
		/// </summary>
		public DocumentKindQueryTypesInfo() : base("DocumentKind", new IEntityQueryType[]{ new EntityReferenceQueryType<DocumentKind>("DocumentKind", c => c.TenantID)})
		{
			// The lookup name "byTenantID" has to match the name under which the base registered
			// the TenantID reference. The cast expects an EntityReferenceQueryType; a null result
			// stays null, but any other query type under that name would throw
			// InvalidCastException.
			byTenantID = (EntityReferenceQueryType<DocumentKind>)base.GetQueryTypeByName("byTenantID");
		}

		public EntityReferenceQueryType<DocumentKind> ByTenantID
		{
			get
			{
				return this.byTenantID;
			}
		}

		private EntityReferenceQueryType<DocumentKind> byTenantID;
	}

	/// <summary>
	/// Exposes DocumentKind's columns and its single navigation as typed properties on top of the
	/// generic base.
	/// </summary>
	internal class DocumentKindInfo : EntityInfo<DocumentKind, DocumentKindQueryTypesInfo>, IDocumentKindInfo
	{
		/// <summary>
		/// Description is the only column whose third argument is true. Description and Name are
		/// the only ones given a length, 1000 and 300; the others pass null.
		/// </summary>
		public DocumentKindInfo() : base(
			"DocumentKind",
			new DocumentKindQueryTypesInfo(),
			new Syretec.Database.Model.Reflection.IScalarPropertyInfo[]
			{
				 new Syretec.Database.Model.Reflection.ScalarPropertyInfo("ID", typeof(System.Int64), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("Description", typeof(System.String), true, new int?(1000))
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("Name", typeof(System.String), false, new int?(300))
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("RowVersion", typeof(System.Int64), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("TenantID", typeof(System.Int64), false, null)
			},
			new Syretec.Database.Model.Reflection.INavigationPropertySingleInfo[]
			{
				 new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<DocumentKind, Tenant>("Tenant", src => src.Tenant)
			},
			new Syretec.Database.Model.Reflection.INavigationPropertyListInfo[]
			{
			})
		{
			// Fetches run after the base constructor stores the arrays. The names here must stay
			// in sync with the literals above.
			iD = base.GetScalarProperty("ID");
			dateCreate = base.GetScalarProperty("DateCreate");
			dateModify = base.GetScalarProperty("DateModify");
			description = base.GetScalarProperty("Description");
			name = base.GetScalarProperty("Name");
			rowVersion = base.GetScalarProperty("RowVersion");
			tenantID = base.GetScalarProperty("TenantID");
			// The Tenant navigation is fetched with GetTarget, keyed by the name given to
			// NavigationPropertySingleInfo.
			tenant = base.GetTarget("Tenant");
		}

		/// <summary>
		/// Only callers holding an IDocumentKindInfo see this member; it hands back the base's
		/// stored query-types object.
		/// </summary>
		IDocumentKindQuertyTypesInfo IDocumentKindInfo.QueryTypes
		{
			get
			{
				return base.QueryTypes;
			}
		}

		public IScalarPropertyInfo ID
		{
			get
			{
				return this.iD;
			}
		}

		public IScalarPropertyInfo DateCreate
		{
			get
			{
				return this.dateCreate;
			}
		}

		public IScalarPropertyInfo DateModify
		{
			get
			{
				return this.dateModify;
			}
		}

		public IScalarPropertyInfo Description
		{
			get
			{
				return this.description;
			}
		}

		public IScalarPropertyInfo Name
		{
			get
			{
				return this.name;
			}
		}

		public IScalarPropertyInfo RowVersion
		{
			get
			{
				return this.rowVersion;
			}
		}

		public IScalarPropertyInfo TenantID
		{
			get
			{
				return this.tenantID;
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
		/// All of these are written once, in the constructor.
		/// </summary>
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo description;
		private IScalarPropertyInfo name;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;
		private INavigationPropertySingleInfo tenant;
	}
}
