/*
 * Describes the Document_Organization entity for reflection-based queries. A query-types class
 * offers reference queries on the document, organization, organization relation and tenant IDs,
 * and an info class lists eight scalar columns and four single-valued navigations.
 * OrganizationRelationID is the only optional link: it is declared as Int64? with its flag set to
 * true, it gets the nullable reference query type, and the places that describe it must stay in
 * agreement. Both constructors hand their arrays to the base class before reading entries back by
 * name into fields, which the public properties then return unchanged.
 */
using System;
using Syretec.General.Standard.Extensions;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	/// <summary>
	/// Holds three non-nullable reference queries and one nullable one for Document_Organization,
	/// each built from a lambda that selects the matching ID property.
	/// </summary>
	internal class Document_OrganizationQueryTypesInfo : EntityQueryTypesInfo<Document_Organization>, IDocument_OrganizationQuertyTypesInfo
	{
		private EntityReferenceQueryType<Document_Organization> byDocumentID;
		private EntityReferenceQueryType<Document_Organization> byOrganizationID;
		private EntityReferenceNullableQueryType<Document_Organization> byOrganizationRelationID;
		private EntityReferenceQueryType<Document_Organization> byTenantID;


		public Document_OrganizationQueryTypesInfo()
			: base("Document_Organization", new IEntityQueryType[]
			{ 
				 new EntityReferenceQueryType<Document_Organization>("Document_Organization", c => c.DocumentID)
				,new EntityReferenceQueryType<Document_Organization>("Document_Organization", c => c.OrganizationID)
				,new EntityReferenceNullableQueryType<Document_Organization>("Document_Organization", c => c.OrganizationRelationID)
				,new EntityReferenceQueryType<Document_Organization>("Document_Organization", c => c.TenantID)
			})
		{
			byDocumentID = (EntityReferenceQueryType<Document_Organization>)base.GetQueryTypeByName("byDocumentID");
			byOrganizationID = (EntityReferenceQueryType<Document_Organization>)base.GetQueryTypeByName("byOrganizationID");
			// The cast names the nullable query type that the array above registers for
			// OrganizationRelationID, so the field and the ByOrganizationRelationID property keep
			// that type.
			byOrganizationRelationID = (EntityReferenceNullableQueryType<Document_Organization>)base.GetQueryTypeByName("byOrganizationRelationID");
			byTenantID = (EntityReferenceQueryType<Document_Organization>)base.GetQueryTypeByName("byTenantID");
		}

		public EntityReferenceQueryType<Document_Organization> ByDocumentID { get { return this.byDocumentID; } }
		public EntityReferenceQueryType<Document_Organization> ByOrganizationID { get { return this.byOrganizationID; } }
		public EntityReferenceNullableQueryType<Document_Organization> ByOrganizationRelationID { get { return this.byOrganizationRelationID; } }
		public EntityReferenceQueryType<Document_Organization> ByTenantID { get { return this.byTenantID; } }

	}

	/// <summary>
	/// Metadata for Document_Organization rows: the bool passed to each ScalarPropertyInfo is true
	/// only for OrganizationRelationID, the one column typed Int64?, and the empty final array
	/// declares no collection navigations.
	/// </summary>
	internal class Document_OrganizationInfo
		: EntityInfo<Document_Organization, Document_OrganizationQueryTypesInfo>, IDocument_OrganizationInfo
	{
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo documentID;
		private IScalarPropertyInfo organizationID;
		private IScalarPropertyInfo organizationRelationID;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;

		private INavigationPropertySingleInfo document;
		private INavigationPropertySingleInfo organization;
		private INavigationPropertySingleInfo organizationRelation;
		private INavigationPropertySingleInfo tenant;

		public Document_OrganizationInfo()
			: base("Document_Organization",
				new Document_OrganizationQueryTypesInfo(),
				new IScalarPropertyInfo[]
				{
					 new ScalarPropertyInfo("ID", typeof(Int64), false)
					,new ScalarPropertyInfo("DateCreate", typeof(DateTime), false)
					,new ScalarPropertyInfo("DateModify", typeof(DateTime), false)
					,new ScalarPropertyInfo("DocumentID", typeof(Int64), false)
					,new ScalarPropertyInfo("OrganizationID", typeof(Int64), false)
					,new ScalarPropertyInfo("OrganizationRelationID", typeof(Int64?), true)
					,new ScalarPropertyInfo("RowVersion", typeof(Int64), false)
					,new ScalarPropertyInfo("TenantID", typeof(Int64), false)
				},
				new INavigationPropertySingleInfo[]
				{
					 new NavigationPropertySingleInfo<Syretec.Database.Entities.Document_Organization, Document>("Document", src => src.Document)
					,new NavigationPropertySingleInfo<Syretec.Database.Entities.Document_Organization, Organization>("Organization", src => src.Organization)
					,new NavigationPropertySingleInfo<Syretec.Database.Entities.Document_Organization, DocumentOrganizationRelation>("DocumentOrganizationRelation", src => src.OrganizationRelation)
					,new NavigationPropertySingleInfo<Syretec.Database.Entities.Document_Organization, Tenant>("Tenant", src => src.Tenant)
				},
				new INavigationPropertyListInfo[]
				{
				}
			)
		{
			// Runs after the base constructor, so these lookups read descriptors already
			// registered from the scalar array; each string here must equal a name given in that
			// array.
			this.iD = base.GetScalarProperty("ID");
			this.dateCreate = base.GetScalarProperty("DateCreate");
			this.dateModify = base.GetScalarProperty("DateModify");
			this.documentID = base.GetScalarProperty("DocumentID");
			this.organizationID = base.GetScalarProperty("OrganizationID");
			this.organizationRelationID = base.GetScalarProperty("OrganizationRelationID");
			this.rowVersion = base.GetScalarProperty("RowVersion");
			this.tenantID = base.GetScalarProperty("TenantID");

			// Caches the single-valued navigation descriptors that the Document, Organization,
			// OrganizationRelation and Tenant properties return.
			this.document = base.GetTarget("Document");
			this.organization = base.GetTarget("Organization");
			this.organizationRelation = base.GetTarget("OrganizationRelation");
			this.tenant = base.GetTarget("Tenant");
		}

		/// <summary>
		/// Exposes the inherited query types under the type that the IDocument_OrganizationInfo
		/// contract declares, which works because Document_OrganizationQueryTypesInfo implements
		/// IDocument_OrganizationQuertyTypesInfo.
		/// </summary>
		IDocument_OrganizationQuertyTypesInfo IDocument_OrganizationInfo.QueryTypes { get { return this.QueryTypes; } }
		public IScalarPropertyInfo ID { get { return this.iD; } }
		public IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }
		public IScalarPropertyInfo DateModify { get { return this.dateModify; } }
		public IScalarPropertyInfo DocumentID { get { return this.documentID; } }
		public IScalarPropertyInfo OrganizationID { get { return this.organizationID; } }
		/// <summary>
		/// Describes the optional relation column, so readers should expect Int64? values, since it
		/// was registered with typeof(Int64?).
		/// </summary>
		public IScalarPropertyInfo OrganizationRelationID { get { return this.organizationRelationID; } }
		public IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }
		public IScalarPropertyInfo TenantID { get { return this.tenantID; } }

		public INavigationPropertySingleInfo Document { get { return this.document; } }
		public INavigationPropertySingleInfo Organization { get { return this.organization; } }
		public INavigationPropertySingleInfo OrganizationRelation { get { return this.organizationRelation; } }
		public INavigationPropertySingleInfo Tenant { get { return this.tenant; } }

	}
}
