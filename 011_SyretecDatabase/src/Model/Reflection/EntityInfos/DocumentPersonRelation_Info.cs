/*
 * Supplies metadata for the DocumentPersonRelation entity with the same shape as the other
 * name-and-description infos. One class registers a reference query over TenantID and caches it
 * under its name. The other passes that query-types object and the descriptor arrays to the base,
 * then resolves each descriptor by name into a field. Callers read columns through typed
 * properties instead of string lookups, and query-types access goes through the interface.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	using Syretec.Database.Model.Reflection;
	using System;
	using System.Linq.Expressions;

	/// <summary>
	/// Defines how DocumentPersonRelation rows can be filtered. Only the TenantID reference is
	/// registered.
	/// </summary>
	internal class DocumentPersonRelationQueryTypesInfo : EntityQueryTypesInfo<DocumentPersonRelation>, IDocumentPersonRelationQuertyTypesInfo
	{
		/// <summary>
		/// TenantID is named by a lambda rather than a string, so renaming the entity property
		/// breaks compilation here rather than at run time.
		/// </summary>
		public DocumentPersonRelationQueryTypesInfo() : base("DocumentPersonRelation", new IEntityQueryType[]{ new EntityReferenceQueryType<DocumentPersonRelation>("DocumentPersonRelation", c => c.TenantID)})
		{
			// The cast is valid only while the query type registered as "byTenantID" is an
			// EntityReferenceQueryType. A null from the lookup stays null.
			byTenantID = (EntityReferenceQueryType<DocumentPersonRelation>)base.GetQueryTypeByName("byTenantID");
		}

		public EntityReferenceQueryType<DocumentPersonRelation> ByTenantID
		{
			get
			{
				return this.byTenantID;
			}
		}

		private EntityReferenceQueryType<DocumentPersonRelation> byTenantID;
	}

	/// <summary>
	/// Binds the base to DocumentPersonRelation and its query-types class, and adds typed accessors
	/// for each column and the Tenant navigation.
	/// </summary>
	internal class DocumentPersonRelationInfo : EntityInfo<DocumentPersonRelation, DocumentPersonRelationQueryTypesInfo>, IDocumentPersonRelationInfo
	{
		/// <summary>
		/// In the third argument, Description alone is true and the rest are false. The last
		/// argument gives a length only for the strings, 1000 for Description and 300 for Name. The
		/// collection navigation array is empty, so this entity has no list navigations.
		/// </summary>
		public DocumentPersonRelationInfo() : base(
			"DocumentPersonRelation",
			new DocumentPersonRelationQueryTypesInfo(),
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
				 new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<DocumentPersonRelation, Tenant>("Tenant", src => src.Tenant)
			},
			new Syretec.Database.Model.Reflection.INavigationPropertyListInfo[]
			{
			})
		{
			// Each name must match its literal in the array above character for character.
			iD = base.GetScalarProperty("ID");
			dateCreate = base.GetScalarProperty("DateCreate");
			dateModify = base.GetScalarProperty("DateModify");
			description = base.GetScalarProperty("Description");
			name = base.GetScalarProperty("Name");
			rowVersion = base.GetScalarProperty("RowVersion");
			tenantID = base.GetScalarProperty("TenantID");
			// GetTarget resolves the navigation registered above under "Tenant".
			tenant = base.GetTarget("Tenant");
		}

		/// <summary>
		/// Explicit implementation, reachable through IDocumentPersonRelationInfo, returning the
		/// base's query-types object.
		/// </summary>
		IDocumentPersonRelationQuertyTypesInfo IDocumentPersonRelationInfo.QueryTypes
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
		/// Assigned only in the constructor.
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
