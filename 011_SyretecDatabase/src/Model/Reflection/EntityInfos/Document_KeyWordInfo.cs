/*
 * Describes the Document_KeyWord entity for the model's reflection layer. A query-types class
 * holds one reference query for each foreign-key column: document, keyword and tenant. An info
 * class lists seven scalar columns and three single-valued navigations. Each constructor passes
 * its descriptor arrays to the base class first, then looks up the registered entries by name and
 * caches them in fields, so the public properties are plain field reads after construction.
 */
using System;
using Syretec.General.Standard.Extensions;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	/// <summary>
	/// Supplies typed, named accessors for the reference queries of Document_KeyWord; callers reach
	/// it through IDocument_KeyWordQuertyTypesInfo or through the QueryTypes of
	/// Document_KeyWordInfo.
	/// </summary>
	internal class Document_KeyWordQueryTypesInfo : EntityQueryTypesInfo<Document_KeyWord>, IDocument_KeyWordQuertyTypesInfo
	{
		private EntityReferenceQueryType<Document_KeyWord> byDocumentID;
		private EntityReferenceQueryType<Document_KeyWord> byKeyWordID;
		private EntityReferenceQueryType<Document_KeyWord> byTenantID;


		public Document_KeyWordQueryTypesInfo()
			: base("Document_KeyWord", new IEntityQueryType[]
			{ 
				 new EntityReferenceQueryType<Document_KeyWord>("Document_KeyWord", c => c.DocumentID)
				,new EntityReferenceQueryType<Document_KeyWord>("Document_KeyWord", c => c.KeyWordID)
				,new EntityReferenceQueryType<Document_KeyWord>("Document_KeyWord", c => c.TenantID)
			})
		{
			// The base constructor has already received the array by the time this body runs, so
			// these lookups see those entries; an explicit cast throws InvalidCastException if the
			// base returns an object of another type for that name, while a null result passes
			// through and only fails when the property is used.
			byDocumentID = (EntityReferenceQueryType<Document_KeyWord>)base.GetQueryTypeByName("byDocumentID");
			byKeyWordID = (EntityReferenceQueryType<Document_KeyWord>)base.GetQueryTypeByName("byKeyWordID");
			byTenantID = (EntityReferenceQueryType<Document_KeyWord>)base.GetQueryTypeByName("byTenantID");
		}

		public EntityReferenceQueryType<Document_KeyWord> ByDocumentID { get { return this.byDocumentID; } }
		public EntityReferenceQueryType<Document_KeyWord> ByKeyWordID { get { return this.byKeyWordID; } }
		public EntityReferenceQueryType<Document_KeyWord> ByTenantID { get { return this.byTenantID; } }

	}

	/// <summary>
	/// Metadata for Document_KeyWord rows: every scalar column is declared with the flag false,
	/// using Int64 keys and DateTime stamps, and the empty final array declares no list
	/// navigations.
	/// </summary>
	internal class Document_KeyWordInfo
		: EntityInfo<Document_KeyWord, Document_KeyWordQueryTypesInfo>, IDocument_KeyWordInfo
	{
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo documentID;
		private IScalarPropertyInfo keyWordID;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;

		private INavigationPropertySingleInfo document;
		private INavigationPropertySingleInfo keyWord;
		private INavigationPropertySingleInfo tenant;

		public Document_KeyWordInfo()
			: base("Document_KeyWord",
				new Document_KeyWordQueryTypesInfo(),
				new IScalarPropertyInfo[]
				{
					 new ScalarPropertyInfo("ID", typeof(Int64), false)
					,new ScalarPropertyInfo("DateCreate", typeof(DateTime), false)
					,new ScalarPropertyInfo("DateModify", typeof(DateTime), false)
					,new ScalarPropertyInfo("DocumentID", typeof(Int64), false)
					,new ScalarPropertyInfo("KeyWordID", typeof(Int64), false)
					,new ScalarPropertyInfo("RowVersion", typeof(Int64), false)
					,new ScalarPropertyInfo("TenantID", typeof(Int64), false)
				},
				new INavigationPropertySingleInfo[]
				{
					 new NavigationPropertySingleInfo<Syretec.Database.Entities.Document_KeyWord, Document>("Document", src => src.Document)
					,new NavigationPropertySingleInfo<Syretec.Database.Entities.Document_KeyWord, KeyWord>("KeyWord", src => src.KeyWord)
					,new NavigationPropertySingleInfo<Syretec.Database.Entities.Document_KeyWord, Tenant>("Tenant", src => src.Tenant)
				},
				new INavigationPropertyListInfo[]
				{
				}
			)
		{
			// Fetches each scalar descriptor by the same string used in the array above, so
			// renaming a column means changing both places or the field gets whatever the base
			// returns for the old name.
			this.iD = base.GetScalarProperty("ID");
			this.dateCreate = base.GetScalarProperty("DateCreate");
			this.dateModify = base.GetScalarProperty("DateModify");
			this.documentID = base.GetScalarProperty("DocumentID");
			this.keyWordID = base.GetScalarProperty("KeyWordID");
			this.rowVersion = base.GetScalarProperty("RowVersion");
			this.tenantID = base.GetScalarProperty("TenantID");

			this.document = base.GetTarget("Document");
			this.keyWord = base.GetTarget("KeyWord");
			this.tenant = base.GetTarget("Tenant");
		}

		/// <summary>
		/// Explicit implementation lets the interface expose the inherited QueryTypes through its
		/// own interface type, which works because Document_KeyWordQueryTypesInfo implements
		/// IDocument_KeyWordQuertyTypesInfo.
		/// </summary>
		IDocument_KeyWordQuertyTypesInfo IDocument_KeyWordInfo.QueryTypes { get { return this.QueryTypes; } }
		public IScalarPropertyInfo ID { get { return this.iD; } }
		public IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }
		public IScalarPropertyInfo DateModify { get { return this.dateModify; } }
		public IScalarPropertyInfo DocumentID { get { return this.documentID; } }
		public IScalarPropertyInfo KeyWordID { get { return this.keyWordID; } }
		public IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }
		public IScalarPropertyInfo TenantID { get { return this.tenantID; } }

		public INavigationPropertySingleInfo Document { get { return this.document; } }
		public INavigationPropertySingleInfo KeyWord { get { return this.keyWord; } }
		public INavigationPropertySingleInfo Tenant { get { return this.tenant; } }

	}
}
