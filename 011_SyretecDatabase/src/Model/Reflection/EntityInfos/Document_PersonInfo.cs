/*
 * Describes the Document_Person entity for reflection-based queries, linking a document to a
 * person, an optional person relation and a tenant. The query-types class builds four reference
 * queries from ID selectors and uses the nullable variant for PersonRelationID. The info class
 * declares eight scalar columns and four single-valued navigations, with no collection
 * navigations. In both classes the constructor first hands the descriptor arrays to the base class
 * and only then reads entries back by name, caching them in fields that the read-only properties
 * return.
 */
using System;
using Syretec.General.Standard.Extensions;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	/// <summary>
	/// Typed entry point for filtering Document_Person rows by document, person, person relation or
	/// tenant.
	/// </summary>
	internal class Document_PersonQueryTypesInfo : EntityQueryTypesInfo<Document_Person>, IDocument_PersonQuertyTypesInfo
	{
		private EntityReferenceQueryType<Document_Person> byDocumentID;
		private EntityReferenceQueryType<Document_Person> byPersonID;
		private EntityReferenceNullableQueryType<Document_Person> byPersonRelationID;
		private EntityReferenceQueryType<Document_Person> byTenantID;


		public Document_PersonQueryTypesInfo()
			: base("Document_Person", new IEntityQueryType[]
			{ 
				 new EntityReferenceQueryType<Document_Person>("Document_Person", c => c.DocumentID)
				,new EntityReferenceQueryType<Document_Person>("Document_Person", c => c.PersonID)
				,new EntityReferenceNullableQueryType<Document_Person>("Document_Person", c => c.PersonRelationID)
				,new EntityReferenceQueryType<Document_Person>("Document_Person", c => c.TenantID)
			})
		{
			byDocumentID = (EntityReferenceQueryType<Document_Person>)base.GetQueryTypeByName("byDocumentID");
			byPersonID = (EntityReferenceQueryType<Document_Person>)base.GetQueryTypeByName("byPersonID");
			// PersonRelationID is Int64? on the entity, which is why the array above uses the
			// nullable query type; the explicit cast here must name that same type to keep the
			// field's declared type.
			byPersonRelationID = (EntityReferenceNullableQueryType<Document_Person>)base.GetQueryTypeByName("byPersonRelationID");
			byTenantID = (EntityReferenceQueryType<Document_Person>)base.GetQueryTypeByName("byTenantID");
		}

		public EntityReferenceQueryType<Document_Person> ByDocumentID { get { return this.byDocumentID; } }
		public EntityReferenceQueryType<Document_Person> ByPersonID { get { return this.byPersonID; } }
		public EntityReferenceNullableQueryType<Document_Person> ByPersonRelationID { get { return this.byPersonRelationID; } }
		public EntityReferenceQueryType<Document_Person> ByTenantID { get { return this.byTenantID; } }

	}

	/// <summary>
	/// Scalar metadata here mirrors Document_OrganizationInfo with Person in place of Organization:
	/// ID, DateCreate, DateModify, RowVersion and TenantID are Int64 or DateTime with the flag
	/// false, while PersonRelationID is Int64? with its flag set to true.
	/// </summary>
	internal class Document_PersonInfo
		: EntityInfo<Document_Person, Document_PersonQueryTypesInfo>, IDocument_PersonInfo
	{
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo documentID;
		private IScalarPropertyInfo personID;
		private IScalarPropertyInfo personRelationID;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;

		private INavigationPropertySingleInfo document;
		private INavigationPropertySingleInfo person;
		private INavigationPropertySingleInfo personRelation;
		private INavigationPropertySingleInfo tenant;

		public Document_PersonInfo()
			: base("Document_Person",
				new Document_PersonQueryTypesInfo(),
				new IScalarPropertyInfo[]
				{
					 new ScalarPropertyInfo("ID", typeof(Int64), false)
					,new ScalarPropertyInfo("DateCreate", typeof(DateTime), false)
					,new ScalarPropertyInfo("DateModify", typeof(DateTime), false)
					,new ScalarPropertyInfo("DocumentID", typeof(Int64), false)
					,new ScalarPropertyInfo("PersonID", typeof(Int64), false)
					,new ScalarPropertyInfo("PersonRelationID", typeof(Int64?), true)
					,new ScalarPropertyInfo("RowVersion", typeof(Int64), false)
					,new ScalarPropertyInfo("TenantID", typeof(Int64), false)
				},
				new INavigationPropertySingleInfo[]
				{
					 new NavigationPropertySingleInfo<Syretec.Database.Entities.Document_Person, Document>("Document", src => src.Document)
					,new NavigationPropertySingleInfo<Syretec.Database.Entities.Document_Person, Person>("Person", src => src.Person)
					,new NavigationPropertySingleInfo<Syretec.Database.Entities.Document_Person, DocumentPersonRelation>("DocumentPersonRelation", src => src.PersonRelation)
					,new NavigationPropertySingleInfo<Syretec.Database.Entities.Document_Person, Tenant>("Tenant", src => src.Tenant)
				},
				new INavigationPropertyListInfo[]
				{
				}
			)
		{
			// Each string must equal a name in the scalar array; the base class resolves it at run
			// time, so the compiler cannot catch a typo.
			this.iD = base.GetScalarProperty("ID");
			this.dateCreate = base.GetScalarProperty("DateCreate");
			this.dateModify = base.GetScalarProperty("DateModify");
			this.documentID = base.GetScalarProperty("DocumentID");
			this.personID = base.GetScalarProperty("PersonID");
			this.personRelationID = base.GetScalarProperty("PersonRelationID");
			this.rowVersion = base.GetScalarProperty("RowVersion");
			this.tenantID = base.GetScalarProperty("TenantID");

			// Navigation descriptors are cached the same way for the Document, Person,
			// PersonRelation and Tenant properties below.
			this.document = base.GetTarget("Document");
			this.person = base.GetTarget("Person");
			this.personRelation = base.GetTarget("PersonRelation");
			this.tenant = base.GetTarget("Tenant");
		}

		/// <summary>
		/// Explicit interface member that returns the object from the inherited QueryTypes, viewed
		/// as IDocument_PersonQuertyTypesInfo, which Document_PersonQueryTypesInfo implements.
		/// </summary>
		IDocument_PersonQuertyTypesInfo IDocument_PersonInfo.QueryTypes { get { return this.QueryTypes; } }
		public IScalarPropertyInfo ID { get { return this.iD; } }
		public IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }
		public IScalarPropertyInfo DateModify { get { return this.dateModify; } }
		public IScalarPropertyInfo DocumentID { get { return this.documentID; } }
		public IScalarPropertyInfo PersonID { get { return this.personID; } }
		/// <summary>
		/// Returns the descriptor of the only optional scalar column of this entity.
		/// </summary>
		public IScalarPropertyInfo PersonRelationID { get { return this.personRelationID; } }
		public IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }
		public IScalarPropertyInfo TenantID { get { return this.tenantID; } }

		public INavigationPropertySingleInfo Document { get { return this.document; } }
		public INavigationPropertySingleInfo Person { get { return this.person; } }
		public INavigationPropertySingleInfo PersonRelation { get { return this.personRelation; } }
		public INavigationPropertySingleInfo Tenant { get { return this.tenant; } }

	}
}
