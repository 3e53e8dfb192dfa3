/*
 * Builds reflection metadata for the document filter entity and for the link rows that tie a
 * filter to categories, file types and keywords. Each link row carries its own tenant ID. Each
 * entity-info class passes its base class an entity name, a query-types object, and arrays that
 * describe scalar columns, single references and child lists. It then looks each entry up again by
 * name and caches it in a private field behind a read-only property. Each query-types class
 * registers one reference query per key column and caches the typed instances the same way. Every
 * field is assigned in a constructor and has no setter, so the metadata is fixed once an instance
 * exists.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    #region DocumentFilterInfo
    /// <summary>
    /// Describes the filter entity itself: ten scalar columns, one single reference (Tenant) and
    /// six child lists (Categories, FileTypes, KeyWords, Kinds, Organizations, Persons). Code
    /// walking the model can reach every kind of row that hangs off a filter from here.
    /// </summary>
    internal class DocumentFilterInfo : EntityInfo<Syretec.Database.Entities.DocumentFilter, DocumentFilterQueryTypesInfo>, IDocumentFilterInfo
    {
        /// <summary>
        /// The base receives its arguments in a fixed order: entity name, query-types object,
        /// scalar descriptors, single-reference descriptors, list descriptors. The third scalar
        /// argument tracks nullability: true for the two DateTime? columns and for Description and
        /// FilePath, false for the Int64 and DateTime columns and for Name. A fourth value appears
        /// only on strings: 1000 for Description and FilePath, 300 for Name. Each list pairs a
        /// lambda that selects the collection on the filter with one that selects the child's
        /// DocumentFilterID key, e.g. src.Categories with target.DocumentFilterID.
        /// </summary>
        public DocumentFilterInfo() : base("DocumentFilter", new DocumentFilterQueryTypesInfo(), new IScalarPropertyInfo[] { new ScalarPropertyInfo("ID", typeof(System.Int64), false), new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false), new ScalarPropertyInfo("DateDocumentFrom", typeof(System.DateTime?), true), new ScalarPropertyInfo("DateDocumentTo", typeof(System.DateTime?), true), new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false), new ScalarPropertyInfo("Description", typeof(System.String), true, 1000), new ScalarPropertyInfo("FilePath", typeof(System.String), true, 1000), new ScalarPropertyInfo("Name", typeof(System.String), false, 300), new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false), new ScalarPropertyInfo("TenantID", typeof(System.Int64), false) }, new INavigationPropertySingleInfo[] { new NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter, Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant) }, new INavigationPropertyListInfo[] { new NavigationPropertyListInfo<Syretec.Database.Entities.DocumentFilter, Syretec.Database.Entities.DocumentFilter_Category>("DocumentFilter_Category", src => src.Categories, target => target.DocumentFilterID), new NavigationPropertyListInfo<Syretec.Database.Entities.DocumentFilter, Syretec.Database.Entities.DocumentFilter_FileType>("DocumentFilter_FileType", src => src.FileTypes, target => target.DocumentFilterID), new NavigationPropertyListInfo<Syretec.Database.Entities.DocumentFilter, Syretec.Database.Entities.DocumentFilter_KeyWord>("DocumentFilter_KeyWord", src => src.KeyWords, target => target.DocumentFilterID), new NavigationPropertyListInfo<Syretec.Database.Entities.DocumentFilter, Syretec.Database.Entities.DocumentFilter_Kind>("DocumentFilter_Kind", src => src.Kinds, target => target.DocumentFilterID), new NavigationPropertyListInfo<Syretec.Database.Entities.DocumentFilter, Syretec.Database.Entities.DocumentFilter_Organization>("DocumentFilter_Organization", src => src.Organizations, target => target.DocumentFilterID), new NavigationPropertyListInfo<Syretec.Database.Entities.DocumentFilter, Syretec.Database.Entities.DocumentFilter_Person>("DocumentFilter_Person", src => src.Persons, target => target.DocumentFilterID) })
        {
            // C# runs the base constructor before this body, so the descriptor arrays passed above
            // are already stored when these lookups run. Each scalar lookup uses the same name
            // string that the array registered, e.g. "ID" for the Int64 key.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateDocumentFrom = this.GetScalarProperty("DateDocumentFrom");
            this.dateDocumentTo = this.GetScalarProperty("DateDocumentTo");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.description = this.GetScalarProperty("Description");
            this.filePath = this.GetScalarProperty("FilePath");
            this.name = this.GetScalarProperty("Name");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Tenant is the filter's only single reference. It is looked up by the same name it
            // was registered under in the base call.
            this.tenant = this.GetTarget("Tenant");
            // The six list lookups fill the fields behind Categories through Persons. Adding a
            // child list takes a descriptor in the base call, a lookup here, and a new field and
            // property.
            this.categories = this.GetTargetList("Categories");
            this.fileTypes = this.GetTargetList("FileTypes");
            this.keyWords = this.GetTargetList("KeyWords");
            this.kinds = this.GetTargetList("Kinds");
            this.organizations = this.GetTargetList("Organizations");
            this.persons = this.GetTargetList("Persons");
        }

        /// <summary>
        /// The explicit implementation lets code that holds only IDocumentFilterInfo reach the
        /// query types through IDocumentFilterQuertyTypesInfo. The value is the same object the
        /// base class already holds.
        /// </summary>
        IDocumentFilterQuertyTypesInfo IDocumentFilterInfo.QueryTypes
        {
            get { return base.QueryTypes; }
        }

        /// <summary>
        /// Each private field is written only in the constructor and read only through its matching
        /// property. A property therefore returns exactly what its lookup returned.
        /// </summary>
        private IScalarPropertyInfo iD;
        public IScalarPropertyInfo ID { get { return this.iD; } }
        private IScalarPropertyInfo dateCreate;
        public IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }
        private IScalarPropertyInfo dateDocumentFrom;
        public IScalarPropertyInfo DateDocumentFrom { get { return this.dateDocumentFrom; } }
        private IScalarPropertyInfo dateDocumentTo;
        public IScalarPropertyInfo DateDocumentTo { get { return this.dateDocumentTo; } }
        private IScalarPropertyInfo dateModify;
        public IScalarPropertyInfo DateModify { get { return this.dateModify; } }
        private IScalarPropertyInfo description;
        public IScalarPropertyInfo Description { get { return this.description; } }
        private IScalarPropertyInfo filePath;
        public IScalarPropertyInfo FilePath { get { return this.filePath; } }
        private IScalarPropertyInfo name;
        public IScalarPropertyInfo Name { get { return this.name; } }
        private IScalarPropertyInfo rowVersion;
        public IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }
        private IScalarPropertyInfo tenantID;
        public IScalarPropertyInfo TenantID { get { return this.tenantID; } }
        /// <summary>
        /// Cached next to the TenantID scalar descriptor, so callers can work with either the key
        /// column or the reference.
        /// </summary>
        private INavigationPropertySingleInfo tenant;
        public INavigationPropertySingleInfo Tenant { get { return this.tenant; } }
        /// <summary>
        /// From here to the end of the class, each list descriptor describes a collection on the
        /// filter. Its child rows point back through DocumentFilterID, as the constructor's lambdas
        /// set up.
        /// </summary>
        private INavigationPropertyListInfo categories;
        public INavigationPropertyListInfo Categories { get { return this.categories; } }
        private INavigationPropertyListInfo fileTypes;
        public INavigationPropertyListInfo FileTypes { get { return this.fileTypes; } }
        private INavigationPropertyListInfo keyWords;
        public INavigationPropertyListInfo KeyWords { get { return this.keyWords; } }
        private INavigationPropertyListInfo kinds;
        public INavigationPropertyListInfo Kinds { get { return this.kinds; } }
        private INavigationPropertyListInfo organizations;
        public INavigationPropertyListInfo Organizations { get { return this.organizations; } }
        private INavigationPropertyListInfo persons;
        public INavigationPropertyListInfo Persons { get { return this.persons; } }
    }
    #endregion DocumentFilterInfo

    #region DocumentFilter_CategoryInfo
    /// <summary>
    /// Registers three reference queries for the category link row, one per Int64 key column:
    /// CategoryID, DocumentFilterID and TenantID. The constructor then retrieves each one by name
    /// and stores it under its concrete generic type.
    /// </summary>
    internal class DocumentFilter_CategoryQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.DocumentFilter_Category>, IDocumentFilter_CategoryQuertyTypesInfo
    {
        /// <summary>
        /// All three queries receive the entity name as their first argument. Only the key selected
        /// by each lambda tells them apart.
        /// </summary>
        public DocumentFilter_CategoryQueryTypesInfo() : base("DocumentFilter_Category", new Syretec.Database.Model.Query.IEntityQueryType[] { new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category>("DocumentFilter_Category", c => c.CategoryID), new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category>("DocumentFilter_Category", c => c.DocumentFilterID), new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category>("DocumentFilter_Category", c => c.TenantID) })
        {
            // The explicit cast throws InvalidCastException if the entry found under this name is
            // a different query type. A null result passes through the cast unchanged and only
            // shows up later, when ByCategoryID is used.
            this.byCategoryID = (Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category>)this.GetQueryTypeByName("byCategoryID");
            this.byDocumentFilterID = (Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category>)this.GetQueryTypeByName("byDocumentFilterID");
            this.byTenantID = (Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category>)this.GetQueryTypeByName("byTenantID");
        }

        /// <summary>
        /// The typed fields save callers from calling GetQueryTypeByName and casting the result
        /// themselves. They are assigned once and exposed through getters only.
        /// </summary>
        private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category> byCategoryID;
        public Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category> ByCategoryID { get { return this.byCategoryID; } }
        private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category> byDocumentFilterID;
        public Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category> ByDocumentFilterID { get { return this.byDocumentFilterID; } }
        private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category> byTenantID;
        public Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Category> ByTenantID { get { return this.byTenantID; } }
    }
    #endregion DocumentFilter_CategoryInfo

    #region DocumentFilter_CategoryInfo
    /// <summary>
    /// Describes one row linking a filter to a category. It has seven scalars, none nullable and
    /// none with a length value. It has three single references (Category, DocumentFilter, Tenant)
    /// and an empty list array, because the row owns no child collections.
    /// </summary>
    internal class DocumentFilter_CategoryInfo : EntityInfo<Syretec.Database.Entities.DocumentFilter_Category, DocumentFilter_CategoryQueryTypesInfo>, IDocumentFilter_CategoryInfo
    {
        /// <summary>
        /// Each key scalar has a matching single reference: CategoryID with Category,
        /// DocumentFilterID with DocumentFilter, and TenantID with Tenant. DocumentFilterID is also
        /// the child-side key that the filter's Categories list selects.
        /// </summary>
        public DocumentFilter_CategoryInfo() : base("DocumentFilter_Category", new DocumentFilter_CategoryQueryTypesInfo(), new IScalarPropertyInfo[] { new ScalarPropertyInfo("ID", typeof(System.Int64), false), new ScalarPropertyInfo("CategoryID", typeof(System.Int64), false), new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false), new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false), new ScalarPropertyInfo("DocumentFilterID", typeof(System.Int64), false), new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false), new ScalarPropertyInfo("TenantID", typeof(System.Int64), false) }, new INavigationPropertySingleInfo[] { new NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_Category, Syretec.Database.Entities.Category>("Category", src => src.Category), new NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_Category, Syretec.Database.Entities.DocumentFilter>("DocumentFilter", src => src.DocumentFilter), new NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_Category, Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant) }, new INavigationPropertyListInfo[] { })
        {
            // Runs after the base constructor has stored the descriptors. The seven scalar lookups
            // and three reference lookups use the same names the arrays registered.
            this.iD = this.GetScalarProperty("ID");
            this.categoryID = this.GetScalarProperty("CategoryID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.documentFilterID = this.GetScalarProperty("DocumentFilterID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            this.category = this.GetTarget("Category");
            this.documentFilter = this.GetTarget("DocumentFilter");
            this.tenant = this.GetTarget("Tenant");
        }

        /// <summary>
        /// Same explicit interface pattern as the filter info. The base's query-types object, a
        /// DocumentFilter_CategoryQueryTypesInfo, is returned as
        /// IDocumentFilter_CategoryQuertyTypesInfo, which that class implements.
        /// </summary>
        IDocumentFilter_CategoryQuertyTypesInfo IDocumentFilter_CategoryInfo.QueryTypes
        {
            get { return base.QueryTypes; }
        }

        /// <summary>
        /// Backing fields for the cached descriptors. The class declares no setters, so its
        /// metadata cannot change after construction.
        /// </summary>
        private IScalarPropertyInfo iD;
        public IScalarPropertyInfo ID { get { return this.iD; } }
        private IScalarPropertyInfo categoryID;
        public IScalarPropertyInfo CategoryID { get { return this.categoryID; } }
        private IScalarPropertyInfo dateCreate;
        public IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }
        private IScalarPropertyInfo dateModify;
        public IScalarPropertyInfo DateModify { get { return this.dateModify; } }
        private IScalarPropertyInfo documentFilterID;
        public IScalarPropertyInfo DocumentFilterID { get { return this.documentFilterID; } }
        private IScalarPropertyInfo rowVersion;
        public IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }
        private IScalarPropertyInfo tenantID;
        public IScalarPropertyInfo TenantID { get { return this.tenantID; } }
        /// <summary>
        /// These three reference descriptors mirror the CategoryID, DocumentFilterID and TenantID
        /// scalars above.
        /// </summary>
        private INavigationPropertySingleInfo category;
        public INavigationPropertySingleInfo Category { get { return this.category; } }
        private INavigationPropertySingleInfo documentFilter;
        public INavigationPropertySingleInfo DocumentFilter { get { return this.documentFilter; } }
        private INavigationPropertySingleInfo tenant;
        public INavigationPropertySingleInfo Tenant { get { return this.tenant; } }
    }
    #endregion DocumentFilter_CategoryInfo

    #region DocumentFilter_FileTypeInfo
    /// <summary>
    /// Same layout as the category query types, with FileTypeID in place of CategoryID. The three
    /// queries cover DocumentFilterID, FileTypeID and TenantID.
    /// </summary>
    internal class DocumentFilter_FileTypeQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.DocumentFilter_FileType>, IDocumentFilter_FileTypeQuertyTypesInfo
    {
        public DocumentFilter_FileTypeQueryTypesInfo() : base("DocumentFilter_FileType", new Syretec.Database.Model.Query.IEntityQueryType[] { new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType>("DocumentFilter_FileType", c => c.DocumentFilterID), new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType>("DocumentFilter_FileType", c => c.FileTypeID), new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType>("DocumentFilter_FileType", c => c.TenantID) })
        {
            // Each cast result is stored as it comes. The typed properties below return these
            // fields without further checks.
            this.byDocumentFilterID = (Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType>)this.GetQueryTypeByName("byDocumentFilterID");
            this.byFileTypeID = (Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType>)this.GetQueryTypeByName("byFileTypeID");
            this.byTenantID = (Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType>)this.GetQueryTypeByName("byTenantID");
        }

        /// <summary>
        /// Cached typed queries for the file type link row, one per key column registered in the
        /// base call.
        /// </summary>
        private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType> byDocumentFilterID;
        public Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType> ByDocumentFilterID { get { return this.byDocumentFilterID; } }
        private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType> byFileTypeID;
        public Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType> ByFileTypeID { get { return this.byFileTypeID; } }
        private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType> byTenantID;
        public Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_FileType> ByTenantID { get { return this.byTenantID; } }
    }
    #endregion DocumentFilter_FileTypeInfo

    #region DocumentFilter_FileTypeInfo
    /// <summary>
    /// Describes one row linking a filter to a file type. Its scalar array lists DocumentFilterID
    /// before FileTypeID. Each of its references (DocumentFilter, FileType, Tenant) sits beside the
    /// matching key column.
    /// </summary>
    internal class DocumentFilter_FileTypeInfo : EntityInfo<Syretec.Database.Entities.DocumentFilter_FileType, DocumentFilter_FileTypeQueryTypesInfo>, IDocumentFilter_FileTypeInfo
    {
        /// <summary>
        /// The list array is empty because this row owns no child collections. The filter reaches
        /// these rows through its FileTypes list, which selects DocumentFilterID on this entity.
        /// </summary>
        public DocumentFilter_FileTypeInfo() : base("DocumentFilter_FileType", new DocumentFilter_FileTypeQueryTypesInfo(), new IScalarPropertyInfo[] { new ScalarPropertyInfo("ID", typeof(System.Int64), false), new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false), new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false), new ScalarPropertyInfo("DocumentFilterID", typeof(System.Int64), false), new ScalarPropertyInfo("FileTypeID", typeof(System.Int64), false), new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false), new ScalarPropertyInfo("TenantID", typeof(System.Int64), false) }, new INavigationPropertySingleInfo[] { new NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_FileType, Syretec.Database.Entities.DocumentFilter>("DocumentFilter", src => src.DocumentFilter), new NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_FileType, Syretec.Database.Entities.FileType>("FileType", src => src.FileType), new NavigationPropertySingleInfo<Syretec.Database.Entities.DocumentFilter_FileType, Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant) }, new INavigationPropertyListInfo[] { })
        {
            // The base constructor has already stored the arrays. These lookups pull each
            // descriptor back out by the name it was registered under.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.documentFilterID = this.GetScalarProperty("DocumentFilterID");
            this.fileTypeID = this.GetScalarProperty("FileTypeID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            this.documentFilter = this.GetTarget("DocumentFilter");
            this.fileType = this.GetTarget("FileType");
            this.tenant = this.GetTarget("Tenant");
        }

        /// <summary>
        /// Returns the base's DocumentFilter_FileTypeQueryTypesInfo as
        /// IDocumentFilter_FileTypeQuertyTypesInfo for callers that hold only the interface.
        /// </summary>
        IDocumentFilter_FileTypeQuertyTypesInfo IDocumentFilter_FileTypeInfo.QueryTypes
        {
            get { return base.QueryTypes; }
        }

        /// <summary>
        /// Written once in the constructor and read through the getter only, like every other field
        /// in the class.
        /// </summary>
        private IScalarPropertyInfo iD;
        public IScalarPropertyInfo ID { get { return this.iD; } }
        private IScalarPropertyInfo dateCreate;
        public IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }
        private IScalarPropertyInfo dateModify;
        public IScalarPropertyInfo DateModify { get { return this.dateModify; } }
        private IScalarPropertyInfo documentFilterID;
        public IScalarPropertyInfo DocumentFilterID { get { return this.documentFilterID; } }
        private IScalarPropertyInfo fileTypeID;
        public IScalarPropertyInfo FileTypeID { get { return this.fileTypeID; } }
        private IScalarPropertyInfo rowVersion;
        public IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }
        private IScalarPropertyInfo tenantID;
        public IScalarPropertyInfo TenantID { get { return this.tenantID; } }
        /// <summary>
        /// Reference descriptors paired with the DocumentFilterID, FileTypeID and TenantID scalars
        /// above.
        /// </summary>
        private INavigationPropertySingleInfo documentFilter;
        public INavigationPropertySingleInfo DocumentFilter { get { return this.documentFilter; } }
        private INavigationPropertySingleInfo fileType;
        public INavigationPropertySingleInfo FileType { get { return this.fileType; } }
        private INavigationPropertySingleInfo tenant;
        public INavigationPropertySingleInfo Tenant { get { return this.tenant; } }
    }
    #endregion DocumentFilter_FileTypeInfo

    #region DocumentFilter_KeyWordInfo
    /// <summary>
    /// Registers reference queries on the keyword link row's DocumentFilterID, KeyWordID and
    /// TenantID columns, the same way as the category and file type versions.
    /// </summary>
    internal class DocumentFilter_KeyWordQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.DocumentFilter_KeyWord>, IDocumentFilter_KeyWordQuertyTypesInfo
    {
        /// <summary>
        /// The three queries again share the entity name as their first argument and differ only in
        /// the key each lambda selects.
        /// </summary>
        public DocumentFilter_KeyWordQueryTypesInfo() : base("DocumentFilter_KeyWord", new Syretec.Database.Model.Query.IEntityQueryType[] { new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord>("DocumentFilter_KeyWord", c => c.DocumentFilterID), new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord>("DocumentFilter_KeyWord", c => c.KeyWordID), new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord>("DocumentFilter_KeyWord", c => c.TenantID) })
        {
            // The cast throws if the named entry has another type, and keeps a null result as
            // null. Either problem shows up at construction or on first use of the property.
            this.byDocumentFilterID = (Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord>)this.GetQueryTypeByName("byDocumentFilterID");
            this.byKeyWordID = (Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord>)this.GetQueryTypeByName("byKeyWordID");
            this.byTenantID = (Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord>)this.GetQueryTypeByName("byTenantID");
        }

        /// <summary>
        /// Typed cache of the three keyword link queries, exposed read-only so callers do not need
        /// to cast.
        /// </summary>
        private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord> byDocumentFilterID;
        public Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord> ByDocumentFilterID { get { return this.byDocumentFilterID; } }
        private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord> byKeyWordID;
        public Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord> ByKeyWordID { get { return this.byKeyWordID; } }
        private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord> byTenantID;
        public Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_KeyWord> ByTenantID { get { return this.byTenantID; } }
    }
    #endregion DocumentFilter_KeyWordInfo
}
