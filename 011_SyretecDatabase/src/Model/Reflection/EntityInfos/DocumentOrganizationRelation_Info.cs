/*
 * Produces metadata for the DocumentOrganizationRelation entity. It has the same column set as
 * other name-and-description entities: ID, two timestamps, Description, Name, RowVersion and
 * TenantID, plus a Tenant navigation. The query-types class registers a TenantID reference query
 * and keeps a typed handle to it. The entity-info class gives the base the query-types object and
 * descriptor arrays, then looks every descriptor up by name once so that later property reads are
 * plain field returns.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	using Syretec.Database.Model.Reflection;
	using System;
	using System.Linq.Expressions;

	/// <summary>
	/// Only one filter is defined for this entity, selecting rows by TenantID.
	/// </summary>
	internal class DocumentOrganizationRelationQueryTypesInfo : EntityQueryTypesInfo<DocumentOrganizationRelation>, IDocumentOrganizationRelationQuertyTypesInfo
	{
		/// <summary>
		/// The single element array lists every query type the base knows about for this entity at
		/// construction time.
		/// </summary>
		public DocumentOrganizationRelationQueryTypesInfo() : base("DocumentOrganizationRelation", new IEntityQueryType[]{ new EntityReferenceQueryType<DocumentOrganizationRelation>("DocumentOrganizationRelation", c => c.TenantID)})
		{
			// The name string must equal the one registered for the TenantID reference, and the
			// cast expects that exact query type class. A null lookup result passes through the
			// cast unchanged.
			byTenantID = (EntityReferenceQueryType<DocumentOrganizationRelation>)base.GetQueryTypeByName("byTenantID");
		}

		public EntityReferenceQueryType<DocumentOrganizationRelation> ByTenantID
		{
			get
			{
				return this.byTenantID;
			}
		}

		private EntityReferenceQueryType<DocumentOrganizationRelation> byTenantID;
	}

	/// <summary>
	/// The generic arguments tie this info to DocumentOrganizationRelation rows and to the
	/// query-types class above.
	/// </summary>
	internal class DocumentOrganizationRelationInfo : EntityInfo<DocumentOrganizationRelation, DocumentOrganizationRelationQueryTypesInfo>, IDocumentOrganizationRelationInfo
	{
		/// <summary>
		/// Scalar order here is the order the base receives. The lookups below go by name, so
		/// reordering entries does not change which descriptor a field gets. Description alone
		/// passes true as its third argument, and the two strings carry lengths 1000 and 300.
		/// </summary>
		public DocumentOrganizationRelationInfo() : base(
			"DocumentOrganizationRelation",
			new DocumentOrganizationRelationQueryTypesInfo(),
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
				 new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<DocumentOrganizationRelation, Tenant>("Tenant", src => src.Tenant)
			},
			new Syretec.Database.Model.Reflection.INavigationPropertyListInfo[]
			{
			})
		{
			// The base must already hold the arrays when these lookups run, which the
			// constructor's base call ensures. A misspelled name here would not be caught by the
			// compiler.
			iD = base.GetScalarProperty("ID");
			dateCreate = base.GetScalarProperty("DateCreate");
			dateModify = base.GetScalarProperty("DateModify");
			description = base.GetScalarProperty("Description");
			name = base.GetScalarProperty("Name");
			rowVersion = base.GetScalarProperty("RowVersion");
			tenantID = base.GetScalarProperty("TenantID");
			// Tenant is looked up with GetTarget, matched on the first argument of its
			// NavigationPropertySingleInfo.
			tenant = base.GetTarget("Tenant");
		}

		/// <summary>
		/// This member is visible only through the IDocumentOrganizationRelationInfo interface. It
		/// returns the object passed as the second base argument.
		/// </summary>
		IDocumentOrganizationRelationQuertyTypesInfo IDocumentOrganizationRelationInfo.QueryTypes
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
		/// The constructor fills these once; the public getters return them unchanged.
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
