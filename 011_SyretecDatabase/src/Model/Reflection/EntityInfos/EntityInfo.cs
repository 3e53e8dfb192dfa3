/*
 * Builds metadata objects for four entities, each holding a DocumentFilterID, one other ID column
 * of its own and a TenantID. It also builds query-type sets for three of those entities and for
 * DEL_DocumentFilter_Organization. Each Info constructor passes the base class a name, a fresh
 * query-types object, seven scalar descriptors, two single-navigation descriptors and an empty
 * collection-navigation array. It then reads selected descriptors back by name into private
 * fields. Each QueryTypesInfo constructor registers two reference query types, keyed on
 * DocumentFilterID and TenantID, and fetches them back by name in the same way. The public getters
 * return only those cached fields, so every name lookup happens once, during construction.
 */
using System;
using System.Linq.Expressions;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    #region DEL_DocumentFilter_CategoryInfo
    /// <summary>
    /// Metadata for DEL_DocumentFilter_Category: its scalar columns, its two single navigations and
    /// its query types, exposed through IDEL_DocumentFilter_CategoryInfo. It has no collection
    /// navigations.
    /// </summary>
    internal class DEL_DocumentFilter_CategoryInfo : EntityInfo<DEL_DocumentFilter_Category, DEL_DocumentFilter_CategoryQueryTypesInfo>, IDEL_DocumentFilter_CategoryInfo
    {
        /// <summary>
        /// Scalar descriptors are cached here by the constructor so the getters below need no
        /// lookup. Each field stays null only if its lookup returns null.
        /// </summary>
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo categoryID;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo documentFilterID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        /// <summary>
        /// Single-navigation descriptors, filled through GetTarget rather than GetScalarProperty.
        /// </summary>
        private INavigationPropertySingleInfo documentFilter;
        private INavigationPropertySingleInfo tenant;

        /// <summary>
        /// The base constructor runs before this body, so the descriptor arrays built here are
        /// already handed to the base by the time the body looks names up. The array lists ID first
        /// and then the other six columns alphabetically. Five columns are typed long and two are
        /// typed DateTime, and every entry passes false and null as its last two arguments.
        /// </summary>
        public DEL_DocumentFilter_CategoryInfo() : base("DEL_DocumentFilter_Category", new DEL_DocumentFilter_CategoryQueryTypesInfo(),
            new IScalarPropertyInfo[]
            {
                new ScalarPropertyInfo("ID", typeof(long), false, null),
                new ScalarPropertyInfo("CategoryID", typeof(long), false, null),
                new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                new ScalarPropertyInfo("DocumentFilterID", typeof(long), false, null),
                new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                new ScalarPropertyInfo("TenantID", typeof(long), false, null)
            },
            new INavigationPropertySingleInfo[]
            {
                new NavigationPropertySingleInfo<DEL_DocumentFilter_Category, DEL_DocumentFilter>("DEL_DocumentFilter", src => src.DocumentFilter),
                new NavigationPropertySingleInfo<DEL_DocumentFilter_Category, Tenant>("Tenant", src => src.Tenant)
            },
            new INavigationPropertyListInfo[] { })
        {
            // Each string must match, character for character, the name given in the array above.
            // Renaming a column therefore means editing both places.
            this.iD = GetScalarProperty("ID");
            this.categoryID = GetScalarProperty("CategoryID");
            this.dateCreate = GetScalarProperty("DateCreate");
            this.dateModify = GetScalarProperty("DateModify");
            this.documentFilterID = GetScalarProperty("DocumentFilterID");
            this.rowVersion = GetScalarProperty("RowVersion");
            this.tenantID = GetScalarProperty("TenantID");
            // Navigation descriptors are fetched through GetTarget, a separate lookup from the
            // scalar one used just above.
            this.documentFilter = GetTarget("DocumentFilter");
            this.tenant = GetTarget("Tenant");
        }

        /// <summary>
        /// Explicit implementation: callers that hold the interface get the inherited QueryTypes
        /// back under the interface's query-types type. Callers that hold the class see the base
        /// member directly.
        /// </summary>
        IDEL_DocumentFilter_CategoryQuertyTypesInfo IDEL_DocumentFilter_CategoryInfo.QueryTypes
        {
            get
            {
                return QueryTypes;
            }
        }

        /// <summary>
        /// This and the getters below return the field set in the constructor. The result never
        /// changes after construction and costs no lookup.
        /// </summary>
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

        public IScalarPropertyInfo DocumentFilterID
        {
            get
            {
                return this.documentFilterID;
            }
        }

        /// <summary>
        /// RowVersion is declared as long here, not as a byte array, and it is non-nullable like
        /// the other columns.
        /// </summary>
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

        /// <summary>
        /// Returns the descriptor for the navigation from a link row to its parent
        /// DEL_DocumentFilter.
        /// </summary>
        public INavigationPropertySingleInfo DocumentFilter
        {
            get
            {
                return this.documentFilter;
            }
        }

        /// <summary>
        /// Returns the descriptor for the navigation to the owning Tenant row, which matches the
        /// TenantID scalar above.
        /// </summary>
        public INavigationPropertySingleInfo Tenant
        {
            get
            {
                return this.tenant;
            }
        }
    }
    #endregion
    #region DEL_DocumentFilter_FileTypeQueryTypesInfo
    /// <summary>
    /// Query-type set for DEL_DocumentFilter_FileType. It offers two reference queries, one by
    /// parent document filter and one by tenant, exposed through
    /// IDEL_DocumentFilter_FileTypeQuertyTypesInfo.
    /// </summary>
    internal class DEL_DocumentFilter_FileTypeQueryTypesInfo : EntityQueryTypesInfo<DEL_DocumentFilter_FileType>, IDEL_DocumentFilter_FileTypeQuertyTypesInfo
    {
        private EntityReferenceQueryType<DEL_DocumentFilter_FileType> byDocumentFilterID;
        private EntityReferenceQueryType<DEL_DocumentFilter_FileType> byTenantID;

        /// <summary>
        /// Both query types receive the same entity-name string and differ only in the key selector
        /// lambda. One lambda picks DocumentFilterID and the other picks TenantID from a
        /// DEL_DocumentFilter_FileType instance.
        /// </summary>
        public DEL_DocumentFilter_FileTypeQueryTypesInfo() : base("DEL_DocumentFilter_FileType",
            new IEntityQueryType[]
            {
                new EntityReferenceQueryType<DEL_DocumentFilter_FileType>("DEL_DocumentFilter_FileType", c => c.DocumentFilterID),
                new EntityReferenceQueryType<DEL_DocumentFilter_FileType>("DEL_DocumentFilter_FileType", c => c.TenantID)
            })
        {
            // The explicit cast throws InvalidCastException during construction if the lookup
            // returns an object of another query-type class. A null result passes through the cast
            // unchanged and leaves the field null.
            this.byDocumentFilterID = (EntityReferenceQueryType<DEL_DocumentFilter_FileType>)GetQueryTypeByName("byDocumentFilterID");
            this.byTenantID = (EntityReferenceQueryType<DEL_DocumentFilter_FileType>)GetQueryTypeByName("byTenantID");
        }

        /// <summary>
        /// Returns the query type keyed on DocumentFilterID. It is resolved once in the constructor
        /// and shared by every caller of this instance.
        /// </summary>
        public EntityReferenceQueryType<DEL_DocumentFilter_FileType> ByDocumentFilterID
        {
            get
            {
                return this.byDocumentFilterID;
            }
        }

        /// <summary>
        /// Returns the tenant-keyed query type, cached the same way as ByDocumentFilterID.
        /// </summary>
        public EntityReferenceQueryType<DEL_DocumentFilter_FileType> ByTenantID
        {
            get
            {
                return this.byTenantID;
            }
        }
    }
    #endregion
    #region DEL_DocumentFilter_FileTypeInfo
    /// <summary>
    /// Metadata for DEL_DocumentFilter_FileType. It has the same shape as the category info, with
    /// FileTypeID as its own column in place of CategoryID.
    /// </summary>
    internal class DEL_DocumentFilter_FileTypeInfo : EntityInfo<DEL_DocumentFilter_FileType, DEL_DocumentFilter_FileTypeQueryTypesInfo>, IDEL_DocumentFilter_FileTypeInfo
    {
        /// <summary>
        /// Cached scalar and navigation descriptors, one per public getter below.
        /// </summary>
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo documentFilterID;
        private IScalarPropertyInfo fileTypeID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo documentFilter;
        private INavigationPropertySingleInfo tenant;

        /// <summary>
        /// Each Info instance builds its own DEL_DocumentFilter_FileTypeQueryTypesInfo, so two
        /// instances of this class do not share query-type objects. FileTypeID falls in
        /// alphabetical order between DocumentFilterID and RowVersion.
        /// </summary>
        public DEL_DocumentFilter_FileTypeInfo() : base("DEL_DocumentFilter_FileType", new DEL_DocumentFilter_FileTypeQueryTypesInfo(),
            new IScalarPropertyInfo[]
            {
                new ScalarPropertyInfo("ID", typeof(long), false, null),
                new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                new ScalarPropertyInfo("DocumentFilterID", typeof(long), false, null),
                new ScalarPropertyInfo("FileTypeID", typeof(long), false, null),
                new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                new ScalarPropertyInfo("TenantID", typeof(long), false, null)
            },
            new INavigationPropertySingleInfo[]
            {
                new NavigationPropertySingleInfo<DEL_DocumentFilter_FileType, DEL_DocumentFilter>("DEL_DocumentFilter", src => src.DocumentFilter),
                new NavigationPropertySingleInfo<DEL_DocumentFilter_FileType, Tenant>("Tenant", src => src.Tenant)
            },
            new INavigationPropertyListInfo[] { })
        {
            // The lookups run in the same order as the array entries. Because they are
            // independent, that order carries no meaning.
            this.iD = GetScalarProperty("ID");
            this.dateCreate = GetScalarProperty("DateCreate");
            this.dateModify = GetScalarProperty("DateModify");
            this.documentFilterID = GetScalarProperty("DocumentFilterID");
            this.fileTypeID = GetScalarProperty("FileTypeID");
            this.rowVersion = GetScalarProperty("RowVersion");
            this.tenantID = GetScalarProperty("TenantID");
            this.documentFilter = GetTarget("DocumentFilter");
            this.tenant = GetTarget("Tenant");
        }

        /// <summary>
        /// The object handed to the base constructor is a
        /// DEL_DocumentFilter_FileTypeQueryTypesInfo, which implements the interface type returned
        /// here.
        /// </summary>
        IDEL_DocumentFilter_FileTypeQuertyTypesInfo IDEL_DocumentFilter_FileTypeInfo.QueryTypes
        {
            get
            {
                return QueryTypes;
            }
        }

        /// <summary>
        /// Returns the descriptor for the ID column, the first entry registered in the constructor.
        /// </summary>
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

        public IScalarPropertyInfo DocumentFilterID
        {
            get
            {
                return this.documentFilterID;
            }
        }

        /// <summary>
        /// FileTypeID is the one column that sets this entity apart from its sibling link entities
        /// in this file.
        /// </summary>
        public IScalarPropertyInfo FileTypeID
        {
            get
            {
                return this.fileTypeID;
            }
        }

        /// <summary>
        /// Returns the long-typed RowVersion descriptor, cached at construction like the others.
        /// </summary>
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

        /// <summary>
        /// Parent-filter navigation descriptor, fetched in the constructor through GetTarget.
        /// </summary>
        public INavigationPropertySingleInfo DocumentFilter
        {
            get
            {
                return this.documentFilter;
            }
        }

        public INavigationPropertySingleInfo Tenant
        {
            get
            {
                return this.tenant;
            }
        }
    }
    #endregion
    #region DEL_DocumentFilter_KeyWordQueryTypesInfo
    /// <summary>
    /// Query-type set for DEL_DocumentFilter_KeyWord, built the same way as the file-type set: two
    /// reference queries on the parent filter and the tenant.
    /// </summary>
    internal class DEL_DocumentFilter_KeyWordQueryTypesInfo : EntityQueryTypesInfo<DEL_DocumentFilter_KeyWord>, IDEL_DocumentFilter_KeyWordQuertyTypesInfo
    {
        private EntityReferenceQueryType<DEL_DocumentFilter_KeyWord> byDocumentFilterID;
        private EntityReferenceQueryType<DEL_DocumentFilter_KeyWord> byTenantID;

        /// <summary>
        /// The base constructor receives the entity name and both query types before the body runs.
        /// The GetQueryTypeByName calls below therefore find an already populated set.
        /// </summary>
        public DEL_DocumentFilter_KeyWordQueryTypesInfo() : base("DEL_DocumentFilter_KeyWord",
            new IEntityQueryType[]
            {
                new EntityReferenceQueryType<DEL_DocumentFilter_KeyWord>("DEL_DocumentFilter_KeyWord", c => c.DocumentFilterID),
                new EntityReferenceQueryType<DEL_DocumentFilter_KeyWord>("DEL_DocumentFilter_KeyWord", c => c.TenantID)
            })
        {
            // Both casts assume the lookup yields EntityReferenceQueryType of
            // DEL_DocumentFilter_KeyWord. Any other runtime type makes construction of this object
            // throw.
            this.byDocumentFilterID = (EntityReferenceQueryType<DEL_DocumentFilter_KeyWord>)GetQueryTypeByName("byDocumentFilterID");
            this.byTenantID = (EntityReferenceQueryType<DEL_DocumentFilter_KeyWord>)GetQueryTypeByName("byTenantID");
        }

        /// <summary>
        /// Returns the reference query keyed on DocumentFilterID for key-word rows.
        /// </summary>
        public EntityReferenceQueryType<DEL_DocumentFilter_KeyWord> ByDocumentFilterID
        {
            get
            {
                return this.byDocumentFilterID;
            }
        }

        /// <summary>
        /// Returns the reference query keyed on TenantID for key-word rows.
        /// </summary>
        public EntityReferenceQueryType<DEL_DocumentFilter_KeyWord> ByTenantID
        {
            get
            {
                return this.byTenantID;
            }
        }
    }
    #endregion
    #region DEL_DocumentFilter_KeyWordInfo
    /// <summary>
    /// Metadata for DEL_DocumentFilter_KeyWord, whose own column is KeyWordID. It has two single
    /// navigations and no collection navigations.
    /// </summary>
    internal class DEL_DocumentFilter_KeyWordInfo : EntityInfo<DEL_DocumentFilter_KeyWord, DEL_DocumentFilter_KeyWordQueryTypesInfo>, IDEL_DocumentFilter_KeyWordInfo
    {
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo documentFilterID;
        private IScalarPropertyInfo keyWordID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo documentFilter;
        private INavigationPropertySingleInfo tenant;

        /// <summary>
        /// The column list again follows ID-first then alphabetical order. KeyWordID sits between
        /// DocumentFilterID and RowVersion, and all seven columns are non-nullable in the same way.
        /// </summary>
        public DEL_DocumentFilter_KeyWordInfo() : base("DEL_DocumentFilter_KeyWord", new DEL_DocumentFilter_KeyWordQueryTypesInfo(),
            new IScalarPropertyInfo[]
            {
                new ScalarPropertyInfo("ID", typeof(long), false, null),
                new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                new ScalarPropertyInfo("DocumentFilterID", typeof(long), false, null),
                new ScalarPropertyInfo("KeyWordID", typeof(long), false, null),
                new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                new ScalarPropertyInfo("TenantID", typeof(long), false, null)
            },
            new INavigationPropertySingleInfo[]
            {
                new NavigationPropertySingleInfo<DEL_DocumentFilter_KeyWord, DEL_DocumentFilter>("DEL_DocumentFilter", src => src.DocumentFilter),
                new NavigationPropertySingleInfo<DEL_DocumentFilter_KeyWord, Tenant>("Tenant", src => src.Tenant)
            },
            new INavigationPropertyListInfo[] { })
        {
            // Lookup names here must stay in step with the array names above. A typo yields
            // whatever the base lookup returns for an unknown name, not a compile error.
            this.iD = GetScalarProperty("ID");
            this.dateCreate = GetScalarProperty("DateCreate");
            this.dateModify = GetScalarProperty("DateModify");
            this.documentFilterID = GetScalarProperty("DocumentFilterID");
            this.keyWordID = GetScalarProperty("KeyWordID");
            this.rowVersion = GetScalarProperty("RowVersion");
            this.tenantID = GetScalarProperty("TenantID");
            this.documentFilter = GetTarget("DocumentFilter");
            this.tenant = GetTarget("Tenant");
        }

        /// <summary>
        /// Exposes the inherited query-types object as IDEL_DocumentFilter_KeyWordQuertyTypesInfo,
        /// which DEL_DocumentFilter_KeyWordQueryTypesInfo implements.
        /// </summary>
        IDEL_DocumentFilter_KeyWordQuertyTypesInfo IDEL_DocumentFilter_KeyWordInfo.QueryTypes
        {
            get
            {
                return QueryTypes;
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

        public IScalarPropertyInfo DocumentFilterID
        {
            get
            {
                return this.documentFilterID;
            }
        }

        /// <summary>
        /// KeyWordID is cached by the constructor from the fifth array entry.
        /// </summary>
        public IScalarPropertyInfo KeyWordID
        {
            get
            {
                return this.keyWordID;
            }
        }

        public IScalarPropertyInfo RowVersion
        {
            get
            {
                return this.rowVersion;
            }
        }

        /// <summary>
        /// TenantID pairs with the ByTenantID query type of the key-word query-type set.
        /// </summary>
        public IScalarPropertyInfo TenantID
        {
            get
            {
                return this.tenantID;
            }
        }

        public INavigationPropertySingleInfo DocumentFilter
        {
            get
            {
                return this.documentFilter;
            }
        }

        /// <summary>
        /// Tenant navigation descriptor, resolved once through GetTarget in the constructor.
        /// </summary>
        public INavigationPropertySingleInfo Tenant
        {
            get
            {
                return this.tenant;
            }
        }
    }
    #endregion
    #region DEL_DocumentFilter_KindQueryTypesInfo
    /// <summary>
    /// Query-type set for DEL_DocumentFilter_Kind, offering the same two reference queries as the
    /// other sets in this file.
    /// </summary>
    internal class DEL_DocumentFilter_KindQueryTypesInfo : EntityQueryTypesInfo<DEL_DocumentFilter_Kind>, IDEL_DocumentFilter_KindQuertyTypesInfo
    {
        private EntityReferenceQueryType<DEL_DocumentFilter_Kind> byDocumentFilterID;
        private EntityReferenceQueryType<DEL_DocumentFilter_Kind> byTenantID;

        /// <summary>
        /// A different lambda is the only thing that distinguishes the two entries. Both pass the
        /// same name string as their first argument.
        /// </summary>
        public DEL_DocumentFilter_KindQueryTypesInfo() : base("DEL_DocumentFilter_Kind",
            new IEntityQueryType[]
            {
                new EntityReferenceQueryType<DEL_DocumentFilter_Kind>("DEL_DocumentFilter_Kind", c => c.DocumentFilterID),
                new EntityReferenceQueryType<DEL_DocumentFilter_Kind>("DEL_DocumentFilter_Kind", c => c.TenantID)
            })
        {
            // These fields are assigned only here, so the getters below always return the instance
            // captured at construction.
            this.byDocumentFilterID = (EntityReferenceQueryType<DEL_DocumentFilter_Kind>)GetQueryTypeByName("byDocumentFilterID");
            this.byTenantID = (EntityReferenceQueryType<DEL_DocumentFilter_Kind>)GetQueryTypeByName("byTenantID");
        }

        /// <summary>
        /// Returns the query type for selecting kind rows by DocumentFilterID.
        /// </summary>
        public EntityReferenceQueryType<DEL_DocumentFilter_Kind> ByDocumentFilterID
        {
            get
            {
                return this.byDocumentFilterID;
            }
        }

        /// <summary>
        /// Returns the query type for selecting kind rows by TenantID.
        /// </summary>
        public EntityReferenceQueryType<DEL_DocumentFilter_Kind> ByTenantID
        {
            get
            {
                return this.byTenantID;
            }
        }
    }
    #endregion
    #region DEL_DocumentFilter_KindInfo
    /// <summary>
    /// Metadata for DEL_DocumentFilter_Kind, whose own column is KindID. Its layout is otherwise
    /// identical to the key-word and file-type infos.
    /// </summary>
    internal class DEL_DocumentFilter_KindInfo : EntityInfo<DEL_DocumentFilter_Kind, DEL_DocumentFilter_KindQueryTypesInfo>, IDEL_DocumentFilter_KindInfo
    {
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo documentFilterID;
        private IScalarPropertyInfo kindID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo documentFilter;
        private INavigationPropertySingleInfo tenant;

        /// <summary>
        /// A new DEL_DocumentFilter_KindQueryTypesInfo is created per instance and passed to the
        /// base ahead of the three descriptor arrays. The collection-navigation array is empty, so
        /// this entity declares no one-to-many links.
        /// </summary>
        public DEL_DocumentFilter_KindInfo() : base("DEL_DocumentFilter_Kind", new DEL_DocumentFilter_KindQueryTypesInfo(),
            new IScalarPropertyInfo[]
            {
                new ScalarPropertyInfo("ID", typeof(long), false, null),
                new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                new ScalarPropertyInfo("DocumentFilterID", typeof(long), false, null),
                new ScalarPropertyInfo("KindID", typeof(long), false, null),
                new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                new ScalarPropertyInfo("TenantID", typeof(long), false, null)
            },
            new INavigationPropertySingleInfo[]
            {
                new NavigationPropertySingleInfo<DEL_DocumentFilter_Kind, DEL_DocumentFilter>("DEL_DocumentFilter", src => src.DocumentFilter),
                new NavigationPropertySingleInfo<DEL_DocumentFilter_Kind, Tenant>("Tenant", src => src.Tenant)
            },
            new INavigationPropertyListInfo[] { })
        {
            // Each name here resolves one descriptor registered in the array above. The two
            // GetTarget calls resolve the navigation entries.
            this.iD = GetScalarProperty("ID");
            this.dateCreate = GetScalarProperty("DateCreate");
            this.dateModify = GetScalarProperty("DateModify");
            this.documentFilterID = GetScalarProperty("DocumentFilterID");
            this.kindID = GetScalarProperty("KindID");
            this.rowVersion = GetScalarProperty("RowVersion");
            this.tenantID = GetScalarProperty("TenantID");
            this.documentFilter = GetTarget("DocumentFilter");
            this.tenant = GetTarget("Tenant");
        }

        /// <summary>
        /// Returns the base QueryTypes as IDEL_DocumentFilter_KindQuertyTypesInfo, an interface
        /// DEL_DocumentFilter_KindQueryTypesInfo implements.
        /// </summary>
        IDEL_DocumentFilter_KindQuertyTypesInfo IDEL_DocumentFilter_KindInfo.QueryTypes
        {
            get
            {
                return QueryTypes;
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

        public IScalarPropertyInfo DocumentFilterID
        {
            get
            {
                return this.documentFilterID;
            }
        }

        /// <summary>
        /// KindID is this entity's own column, typed long and non-nullable like the other IDs.
        /// </summary>
        public IScalarPropertyInfo KindID
        {
            get
            {
                return this.kindID;
            }
        }

        /// <summary>
        /// Returns the RowVersion descriptor, typed long as in every info class in this file.
        /// </summary>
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

        /// <summary>
        /// Navigation to the parent DEL_DocumentFilter, matching the DocumentFilterID scalar and
        /// the ByDocumentFilterID query type.
        /// </summary>
        public INavigationPropertySingleInfo DocumentFilter
        {
            get
            {
                return this.documentFilter;
            }
        }

        public INavigationPropertySingleInfo Tenant
        {
            get
            {
                return this.tenant;
            }
        }
    }
    #endregion
    #region DEL_DocumentFilter_OrganizationQueryTypesInfo
    /// <summary>
    /// Query-type set for DEL_DocumentFilter_Organization, with reference queries on
    /// DocumentFilterID and TenantID.
    /// </summary>
    internal class DEL_DocumentFilter_OrganizationQueryTypesInfo : EntityQueryTypesInfo<DEL_DocumentFilter_Organization>, IDEL_DocumentFilter_OrganizationQuertyTypesInfo
    {
        private EntityReferenceQueryType<DEL_DocumentFilter_Organization> byDocumentFilterID;
        private EntityReferenceQueryType<DEL_DocumentFilter_Organization> byTenantID;

        /// <summary>
        /// The entity name is passed both to the base and to each query type. Both lambdas read a
        /// long-typed ID property of DEL_DocumentFilter_Organization.
        /// </summary>
        public DEL_DocumentFilter_OrganizationQueryTypesInfo() : base("DEL_DocumentFilter_Organization",
            new IEntityQueryType[]
            {
                new EntityReferenceQueryType<DEL_DocumentFilter_Organization>("DEL_DocumentFilter_Organization", c => c.DocumentFilterID),
                new EntityReferenceQueryType<DEL_DocumentFilter_Organization>("DEL_DocumentFilter_Organization", c => c.TenantID)
            })
        {
            // Cast failures surface as InvalidCastException when this object is constructed, not
            // later when a getter is called.
            this.byDocumentFilterID = (EntityReferenceQueryType<DEL_DocumentFilter_Organization>)GetQueryTypeByName("byDocumentFilterID");
            this.byTenantID = (EntityReferenceQueryType<DEL_DocumentFilter_Organization>)GetQueryTypeByName("byTenantID");
        }

        /// <summary>
        /// Returns the reference query on the parent document filter for organization rows.
        /// </summary>
        public EntityReferenceQueryType<DEL_DocumentFilter_Organization> ByDocumentFilterID
        {
            get
            {
                return this.byDocumentFilterID;
            }
        }

        /// <summary>
        /// Returns the reference query on TenantID for organization rows, fixed at construction.
        /// </summary>
        public EntityReferenceQueryType<DEL_DocumentFilter_Organization> ByTenantID
        {
            get
            {
                return this.byTenantID;
            }
        }
    }
    #endregion
}
