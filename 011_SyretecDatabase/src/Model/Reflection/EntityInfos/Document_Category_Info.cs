/*
 * Describes the Document_Category link entity, which joins a Document to a Category within a
 * Tenant. The query-types class registers three reference queries, over CategoryID, DocumentID and
 * TenantID, in its constructor and caches each by name. It adds a fourth, ByCategoryIDSet, later
 * in Initialize, so that query exists only after Initialize has run. Document_CategoryInfo hands
 * the query-types object, seven scalar descriptors and three navigations to its base, then
 * resolves each by name into fields for typed access.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	using Syretec.Database.Model.Reflection;
	using Syretec.General.Communication;
	using System;
	using System.Linq;
	using System.Linq.Expressions;

	/// <summary>
	/// Collects the filters for Document_Category rows. Three are built at construction, and one
	/// set-based filter is added in Initialize.
	/// </summary>
	internal class Document_CategoryQueryTypesInfo : EntityQueryTypesInfo<Document_Category>, IDocument_CategoryQuertyTypesInfo
	{
		/// <summary>
		/// Each lambda names the column its reference query compares against. The string argument
		/// is the entity name in all three.
		/// </summary>
		public Document_CategoryQueryTypesInfo() : base("Document_Category", new IEntityQueryType[]{ new EntityReferenceQueryType<Document_Category>("Document_Category", c => c.CategoryID), new EntityReferenceQueryType<Document_Category>("Document_Category", c => c.DocumentID), new EntityReferenceQueryType<Document_Category>("Document_Category", c => c.TenantID)})
		{
			// Each of these lookups depends on the base having registered a query under that exact
			// name. The cast fails with InvalidCastException if a different query type sits under
			// the name, while a null result stays null.
			byCategoryID = (EntityReferenceQueryType<Document_Category>)base.GetQueryTypeByName("byCategoryID");
			byDocumentID = (EntityReferenceQueryType<Document_Category>)base.GetQueryTypeByName("byDocumentID");
			byTenantID = (EntityReferenceQueryType<Document_Category>)base.GetQueryTypeByName("byTenantID");
		}

		public EntityReferenceQueryType<Document_Category> ByCategoryID
		{
			get
			{
				return this.byCategoryID;
			}
		}

		public EntityReferenceQueryType<Document_Category> ByDocumentID
		{
			get
			{
				return this.byDocumentID;
			}
		}

		public EntityReferenceQueryType<Document_Category> ByTenantID
		{
			get
			{
				return this.byTenantID;
			}
		}

		/// <summary>
		/// Stays null from construction until Initialize assigns it. Reading it earlier yields
		/// null.
		/// </summary>
		public EntityQueryType<Document_Category, IQPIDSet> ByCategoryIDSet { get; private set; }

		/// <summary>
		/// Adds the set-based category filter after the standard setup.
		/// </summary>
		public override void Initialize()
		{
			// The base initialization runs first so that the standard query types are in place
			// before the new one is added.
			base.Initialize();
			// The predicate keeps a row when its CategoryID is one of param.IDs. For example, with
			// IDs {3, 7}, rows with CategoryID 3 or 7 match and a row with CategoryID 5 does not.
			// With an empty set, no row matches.
			ByCategoryIDSet = new EntityQueryType<Document_Category, IQPIDSet>(ENTITY_NAME, "ByCategoryIDSet", ((doccat, param) => param.IDs.Contains(doccat.CategoryID)));
			// Registering the query type with the base lets it be found alongside the three
			// reference queries, not only through this property.
			base.AddQueryType(ByCategoryIDSet);
		}

		/// <summary>
		/// Copied from the entity's own ENTITY_NAME, so the Initialize-time query uses the same
		/// entity name as that type. The constructor passes a string literal instead.
		/// </summary>
		private readonly static string ENTITY_NAME = Document_Category.ENTITY_NAME;

		private EntityReferenceQueryType<Document_Category> byCategoryID;
		private EntityReferenceQueryType<Document_Category> byDocumentID;
		private EntityReferenceQueryType<Document_Category> byTenantID;
	}

	/// <summary>
	/// Exposes Document_Category's columns and its Category, Document and Tenant navigations as
	/// typed properties over the generic base.
	/// </summary>
	internal class Document_CategoryInfo : EntityInfo<Document_Category, Document_CategoryQueryTypesInfo>, IDocument_CategoryInfo
	{
		/// <summary>
		/// Every scalar here passes false and null as its last two arguments, since this entity has
		/// no string columns. The three navigation lambdas read the Category, Document and Tenant
		/// properties of a Document_Category.
		/// </summary>
		public Document_CategoryInfo() : base(
			"Document_Category",
			new Document_CategoryQueryTypesInfo(),
			new Syretec.Database.Model.Reflection.IScalarPropertyInfo[]
			{
				 new Syretec.Database.Model.Reflection.ScalarPropertyInfo("ID", typeof(System.Int64), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("CategoryID", typeof(System.Int64), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("DocumentID", typeof(System.Int64), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("RowVersion", typeof(System.Int64), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("TenantID", typeof(System.Int64), false, null)
			},
			new Syretec.Database.Model.Reflection.INavigationPropertySingleInfo[]
			{
				 new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<Document_Category, Category>("Category", src => src.Category)
				, new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<Document_Category, Document>("Document", src => src.Document)
				, new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<Document_Category, Tenant>("Tenant", src => src.Tenant)
			},
			new Syretec.Database.Model.Reflection.INavigationPropertyListInfo[]
			{
			})
		{
			// The base constructor has already stored the arrays by this point. Each name must
			// match its array literal, or the field receives whatever the base gives for an
			// unknown name.
			iD = base.GetScalarProperty("ID");
			categoryID = base.GetScalarProperty("CategoryID");
			dateCreate = base.GetScalarProperty("DateCreate");
			dateModify = base.GetScalarProperty("DateModify");
			documentID = base.GetScalarProperty("DocumentID");
			rowVersion = base.GetScalarProperty("RowVersion");
			tenantID = base.GetScalarProperty("TenantID");
			// Navigations are resolved through GetTarget, keyed by the first argument of each
			// NavigationPropertySingleInfo.
			category = base.GetTarget("Category");
			document = base.GetTarget("Document");
			tenant = base.GetTarget("Tenant");
		}

		/// <summary>
		/// Only callers holding an IDocument_CategoryInfo see this member. It returns the
		/// query-types object passed to the base, which includes ByCategoryIDSet once Initialize
		/// has run on it.
		/// </summary>
		IDocument_CategoryQuertyTypesInfo IDocument_CategoryInfo.QueryTypes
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

		public IScalarPropertyInfo CategoryID
		{
			get
			{
				return this.categoryID;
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

		public IScalarPropertyInfo DocumentID
		{
			get
			{
				return this.documentID;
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

		public INavigationPropertySingleInfo Category
		{
			get
			{
				return this.category;
			}
		}

		public INavigationPropertySingleInfo Document
		{
			get
			{
				return this.document;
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
		/// Each field is set once in the constructor; the getters return them unchanged.
		/// </summary>
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo categoryID;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo documentID;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;
		private INavigationPropertySingleInfo category;
		private INavigationPropertySingleInfo document;
		private INavigationPropertySingleInfo tenant;
	}
}
