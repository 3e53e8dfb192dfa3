/*
 * Describes the query types that StorageLocationDirectory entities can be filtered by. The
 * constructor hands nine reference query types, one per referencing property, to the base class.
 * It then fetches each one back by a "by"-prefixed name into a typed field, which a matching
 * read-only property exposes. Two more query types, for the root directories of a storage location
 * and for child directories with unassigned files, are built only in Initialize and registered
 * with AddQueryType. Their properties therefore stay null until Initialize has run.
 */
using Syretec.General.Communication;
using Syretec.Database.Model.Query;
using System.Linq.Expressions;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Entities;
using Syretec.General.Standard;
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Implements IStorageLocationDirectoryQuertyTypesInfo so callers reach each query type through
    /// a typed property rather than by looking it up with a string.
    /// </summary>
    internal class StorageLocationDirectoryQueryTypesInfo : EntityQueryTypesInfo<StorageLocationDirectory>, IStorageLocationDirectoryQuertyTypesInfo
    {
        /// <summary>
        /// Entity name passed to the two query types built in Initialize; the constructor's query
        /// types are given the literal "StorageLocationDirectory" instead.
        /// </summary>
        private static readonly string ENTITY_NAME = StorageLocationDirectory.ENTITY_NAME;
        /// <summary>
        /// Seven fields hold the nullable reference query type and two hold the plain one, matching
        /// the kinds created in the constructor's array; each is assigned once, in the constructor
        /// body.
        /// </summary>
        private EntityReferenceNullableQueryType<StorageLocationDirectory> byDocumentCategoryID;
        private EntityReferenceNullableQueryType<StorageLocationDirectory> byDocumentKeyWordID;
        private EntityReferenceNullableQueryType<StorageLocationDirectory> byDocumentKindID;
        private EntityReferenceNullableQueryType<StorageLocationDirectory> byDocumentOrganizationID;
        private EntityReferenceNullableQueryType<StorageLocationDirectory> byDocumentPersonID;
        private EntityReferenceNullableQueryType<StorageLocationDirectory> byDocumentPropDetDateID;
        private EntityReferenceNullableQueryType<StorageLocationDirectory> byParentID;
        private EntityReferenceQueryType<StorageLocationDirectory> byStorageLocationID;
        private EntityReferenceQueryType<StorageLocationDirectory> byTenantID;
        /// <summary>
        /// Each query type receives the entity name and a lambda selecting the property it filters
        /// on, and the base receives all nine in one array.
        /// </summary>
        public StorageLocationDirectoryQueryTypesInfo()
            : base(
            "StorageLocationDirectory",
            new IEntityQueryType[]{
            new EntityReferenceNullableQueryType<StorageLocationDirectory>(
                "StorageLocationDirectory",
                c => c.DocumentCategoryID
            ),
            new EntityReferenceNullableQueryType<StorageLocationDirectory>(
                "StorageLocationDirectory",
                c => c.DocumentKeyWordID
            ),
            new EntityReferenceNullableQueryType<StorageLocationDirectory>(
                "StorageLocationDirectory",
                c => c.DocumentKindID
            ),
            new EntityReferenceNullableQueryType<StorageLocationDirectory>(
                "StorageLocationDirectory",
                c => c.DocumentOrganizationID
            ),
            new EntityReferenceNullableQueryType<StorageLocationDirectory>(
                "StorageLocationDirectory",
                c => c.DocumentPersonID
            ),
            new EntityReferenceNullableQueryType<StorageLocationDirectory>(
                "StorageLocationDirectory",
                c => c.DocumentPropDetDateID
            ),
            new EntityReferenceNullableQueryType<StorageLocationDirectory>(
                "StorageLocationDirectory",
                c => c.ParentID
            ),
            new EntityReferenceQueryType<StorageLocationDirectory>(
                "StorageLocationDirectory",
                c => c.StorageLocationID
            ),
            new EntityReferenceQueryType<StorageLocationDirectory>(
                "StorageLocationDirectory",
                c => c.TenantID
            )
            }
        )
        {
            // The explicit casts recover the concrete type from what GetQueryTypeByName returns.
            // If a name resolved to a query type of the other kind, the cast would throw
            // InvalidCastException. A null result would be stored as null.
            this.byDocumentCategoryID = (EntityReferenceNullableQueryType<StorageLocationDirectory>)this.GetQueryTypeByName("byDocumentCategoryID");
            this.byDocumentKeyWordID = (EntityReferenceNullableQueryType<StorageLocationDirectory>)this.GetQueryTypeByName("byDocumentKeyWordID");
            this.byDocumentKindID = (EntityReferenceNullableQueryType<StorageLocationDirectory>)this.GetQueryTypeByName("byDocumentKindID");
            this.byDocumentOrganizationID = (EntityReferenceNullableQueryType<StorageLocationDirectory>)this.GetQueryTypeByName("byDocumentOrganizationID");
            this.byDocumentPersonID = (EntityReferenceNullableQueryType<StorageLocationDirectory>)this.GetQueryTypeByName("byDocumentPersonID");
            this.byDocumentPropDetDateID = (EntityReferenceNullableQueryType<StorageLocationDirectory>)this.GetQueryTypeByName("byDocumentPropDetDateID");
            this.byParentID = (EntityReferenceNullableQueryType<StorageLocationDirectory>)this.GetQueryTypeByName("byParentID");
            this.byStorageLocationID = (EntityReferenceQueryType<StorageLocationDirectory>)this.GetQueryTypeByName("byStorageLocationID");
            this.byTenantID = (EntityReferenceQueryType<StorageLocationDirectory>)this.GetQueryTypeByName("byTenantID");
        }
        public EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentCategoryID
        {
            get
            {
                return this.byDocumentCategoryID;
            }
        }
        public EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentKeyWordID
        {
            get
            {
                return this.byDocumentKeyWordID;
            }
        }
        public EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentKindID
        {
            get
            {
                return this.byDocumentKindID;
            }
        }
        public EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentOrganizationID
        {
            get
            {
                return this.byDocumentOrganizationID;
            }
        }
        public EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentPersonID
        {
            get
            {
                return this.byDocumentPersonID;
            }
        }
        public EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentPropDetDateID
        {
            get
            {
                return this.byDocumentPropDetDateID;
            }
        }
        public EntityReferenceNullableQueryType<StorageLocationDirectory> ByParentID
        {
            get
            {
                return this.byParentID;
            }
        }
        public EntityReferenceQueryType<StorageLocationDirectory> ByStorageLocationID
        {
            get
            {
                return this.byStorageLocationID;
            }
        }
        public EntityReferenceQueryType<StorageLocationDirectory> ByTenantID
        {
            get
            {
                return this.byTenantID;
            }
        }
        /// <summary>
        /// Assigned only in Initialize; reading it earlier yields null, because the auto-property
        /// keeps its default until then.
        /// </summary>
        public EntitySimpleQueryType<StorageLocationDirectory, long> ByStorageLocationIDRoot
        {
            get;
            private set;
        }
        /// <summary>
        /// Also null until Initialize; its long parameter is compared against ParentID.
        /// </summary>
        public EntitySimpleQueryType<StorageLocationDirectory, long> ByParentIDWithUnassignedFiles
        {
            get;
            private set;
        }
        /// <summary>
        /// Runs the base initialization first, then builds and registers the two query types.
        /// Unlike the single-property selectors handed to the constructor, each of their predicates
        /// combines two conditions.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            // Matches top-level directories. For storageLocationId 5, a directory with
            // StorageLocationID 5 and ParentID null matches, while one with StorageLocationID 5
            // and ParentID 12 does not. The last lambda selects the property that the parameter
            // corresponds to.
            this.ByStorageLocationIDRoot = new EntitySimpleQueryType<StorageLocationDirectory, long>(
                ENTITY_NAME,
                "ByStorageLocationIDRoot",
                (dir, storageLocationId) => dir.StorageLocationID == storageLocationId && dir.ParentID == null,
                dir => dir.StorageLocationID);
            this.AddQueryType(this.ByStorageLocationIDRoot);
            // Matches children of parentId whose CountEvalUnassignedAllFiles is above zero, so a
            // directory with a count of 0 is excluded. The selector maps a null ParentID to 0,
            // giving a root directory the key 0 rather than null, as the long type argument
            // requires.
            this.ByParentIDWithUnassignedFiles = new EntitySimpleQueryType<StorageLocationDirectory, long>(
                ENTITY_NAME,
                "ByParentIDWithUnassignedFiles",
                (dir, parentId) => dir.ParentID == parentId && dir.CountEvalUnassignedAllFiles > 0,
                dir => dir.ParentID ?? 0);
            this.AddQueryType(this.ByParentIDWithUnassignedFiles);
        }
    }
}
