/*
 * Describes the StorageLocation entity as metadata. That metadata covers nineteen scalar columns,
 * each with a CLR type, a boolean flag and an optional length. It also covers two single-valued
 * navigations, to the root directory and the tenant, and one list navigation to
 * StorageLocation_FileType rows. The constructor passes these descriptors and a fresh
 * StorageLocationQueryTypesInfo to the base class. It then retrieves each descriptor by name into
 * a field, so the typed properties return it without a lookup.
 */
using System;
using Syretec.General.Communication;
using Syretec.Database.Model.Query;
using System.Linq.Expressions;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Entities;
using Syretec.General.Standard;
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// The generic arguments pair the entity type with its query-types class, and the descriptors
    /// are exposed through IStorageLocationInfo.
    /// </summary>
    internal class StorageLocationInfo : EntityInfo<StorageLocation, StorageLocationQueryTypesInfo>, IStorageLocationInfo
    {
        /// <summary>
        /// Cached descriptors, one per scalar or navigation entry in the constructor. Each is set
        /// exactly once in the constructor body and afterwards only read by the properties below.
        /// </summary>
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateLastEval;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo dateStartDocument;
        private IScalarPropertyInfo definition;
        private IScalarPropertyInfo description;
        private IScalarPropertyInfo durationLastEvalDatabaseRead;
        private IScalarPropertyInfo durationLastEvalDatabaseWrite;
        private IScalarPropertyInfo durationLastEvalFileSystemRead;
        private IScalarPropertyInfo durationLastEvalTotal;
        private IScalarPropertyInfo isOrphan;
        private IScalarPropertyInfo name;
        private IScalarPropertyInfo numOrphanDocuments;
        private IScalarPropertyInfo rootDirectoryID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo state;
        private IScalarPropertyInfo tenantID;
        private IScalarPropertyInfo type;
        private INavigationPropertySingleInfo rootDirectory;
        private INavigationPropertySingleInfo tenant;
        private INavigationPropertyListInfo fileTypes;
        /// <summary>
        /// Each ScalarPropertyInfo takes the column name, its CLR type, a flag and a maximum
        /// length. The flag is true for DateLastEval, DateStartDocument, Definition, Description
        /// and RootDirectoryID and false for the other fourteen, so Name is the only string with it
        /// false. A length is given only for the three string columns, 500 for Definition, 1000 for
        /// Description and 300 for Name, and it is null elsewhere.
        /// </summary>
        public StorageLocationInfo()
            : base(
            "StorageLocation",
            new StorageLocationQueryTypesInfo(),
            new IScalarPropertyInfo[]{
            new ScalarPropertyInfo(
                "ID",
                typeof(long),
                false,
                null)
            , new ScalarPropertyInfo(
                "DateCreate",
                typeof(DateTime),
                false,
                null)
            , new ScalarPropertyInfo(
                "DateLastEval",
                typeof(Nullable<DateTime>),
                true,
                null)
            , new ScalarPropertyInfo(
                "DateModify",
                typeof(DateTime),
                false,
                null)
            , new ScalarPropertyInfo(
                "DateStartDocument",
                typeof(Nullable<DateTime>),
                true,
                null)
            , new ScalarPropertyInfo(
                "Definition",
                typeof(System.String),
                true,
                500)
            , new ScalarPropertyInfo(
                "Description",
                typeof(System.String),
                true,
                1000)
            , new ScalarPropertyInfo(
                "DurationLastEvalDatabaseRead",
                typeof(TimeSpan),
                false,
                null)
            , new ScalarPropertyInfo(
                "DurationLastEvalDatabaseWrite",
                typeof(TimeSpan),
                false,
                null)
            , new ScalarPropertyInfo(
                "DurationLastEvalFileSystemRead",
                typeof(TimeSpan),
                false,
                null)
            , new ScalarPropertyInfo(
                "DurationLastEvalTotal",
                typeof(TimeSpan),
                false,
                null)
            , new ScalarPropertyInfo(
                "IsOrphan",
                typeof(Boolean),
                false,
                null)
            , new ScalarPropertyInfo(
                "Name",
                typeof(System.String),
                false,
                300)
            , new ScalarPropertyInfo(
                "NumOrphanDocuments",
                typeof(Int32),
                false,
                null)
            , new ScalarPropertyInfo(
                "RootDirectoryID",
                typeof(Nullable<long>),
                true,
                null)
            , new ScalarPropertyInfo(
                "RowVersion",
                typeof(long),
                false,
                null)
            , new ScalarPropertyInfo(
                "State",
                typeof(StorageLocationState),
                false,
                null)
            , new ScalarPropertyInfo(
                "TenantID",
                typeof(long),
                false,
                null)
            , new ScalarPropertyInfo(
                "Type",
                typeof(StorageLocationType),
                false,
                null)
            },
            new INavigationPropertySingleInfo[]{
            new NavigationPropertySingleInfo<StorageLocation, StorageLocationDirectory>(
                "StorageLocationDirectory",
                src => src.RootDirectory)
            , new NavigationPropertySingleInfo<StorageLocation, Tenant>(
                "Tenant",
                src => src.Tenant)
            },
            new INavigationPropertyListInfo[]{
            new NavigationPropertyListInfo<StorageLocation, StorageLocation_FileType>(
                "StorageLocation_FileType",
                src => src.FileTypes,
                target=>target.StorageLocationID)
            }
        )
        {
            // The strings passed here must stay in step with the names in the scalar array above,
            // since each field is filled by looking up that exact name.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateLastEval = this.GetScalarProperty("DateLastEval");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.dateStartDocument = this.GetScalarProperty("DateStartDocument");
            this.definition = this.GetScalarProperty("Definition");
            this.description = this.GetScalarProperty("Description");
            this.durationLastEvalDatabaseRead = this.GetScalarProperty("DurationLastEvalDatabaseRead");
            this.durationLastEvalDatabaseWrite = this.GetScalarProperty("DurationLastEvalDatabaseWrite");
            this.durationLastEvalFileSystemRead = this.GetScalarProperty("DurationLastEvalFileSystemRead");
            this.durationLastEvalTotal = this.GetScalarProperty("DurationLastEvalTotal");
            this.isOrphan = this.GetScalarProperty("IsOrphan");
            this.name = this.GetScalarProperty("Name");
            this.numOrphanDocuments = this.GetScalarProperty("NumOrphanDocuments");
            this.rootDirectoryID = this.GetScalarProperty("RootDirectoryID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.state = this.GetScalarProperty("State");
            this.tenantID = this.GetScalarProperty("TenantID");
            this.type = this.GetScalarProperty("Type");
            // These lookups use the entity property names RootDirectory, Tenant and FileTypes. Two
            // of these differ from the first strings given to the navigation descriptors, which
            // name the target entity type and match each descriptor's second type argument. The
            // list descriptor also receives target => target.StorageLocationID as the selector on
            // the StorageLocation_FileType side.
            this.rootDirectory = this.GetTarget("RootDirectory");
            this.tenant = this.GetTarget("Tenant");
            this.fileTypes = this.GetTargetList("FileTypes");
        }
        /// <summary>
        /// Explicit interface implementation: it returns the inherited QueryTypes as
        /// IStorageLocationQuertyTypesInfo. Interface callers get that view, while code holding
        /// StorageLocationInfo itself uses the inherited member.
        /// </summary>
        IStorageLocationQuertyTypesInfo IStorageLocationInfo.QueryTypes
        {
            get
            {
                return this.QueryTypes;
            }
        }
        /// <summary>
        /// Descriptor for a long column whose flag is false.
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
        /// <summary>
        /// Declared as Nullable&lt;DateTime&gt; with the flag true, like DateStartDocument below.
        /// </summary>
        public IScalarPropertyInfo DateLastEval
        {
            get
            {
                return this.dateLastEval;
            }
        }
        public IScalarPropertyInfo DateModify
        {
            get
            {
                return this.dateModify;
            }
        }
        public IScalarPropertyInfo DateStartDocument
        {
            get
            {
                return this.dateStartDocument;
            }
        }
        public IScalarPropertyInfo Definition
        {
            get
            {
                return this.definition;
            }
        }
        public IScalarPropertyInfo Description
        {
            get
            {
                return this.description;
            }
        }
        /// <summary>
        /// The four DurationLastEval descriptors are all TimeSpan columns with the flag false and
        /// no length.
        /// </summary>
        public IScalarPropertyInfo DurationLastEvalDatabaseRead
        {
            get
            {
                return this.durationLastEvalDatabaseRead;
            }
        }
        public IScalarPropertyInfo DurationLastEvalDatabaseWrite
        {
            get
            {
                return this.durationLastEvalDatabaseWrite;
            }
        }
        public IScalarPropertyInfo DurationLastEvalFileSystemRead
        {
            get
            {
                return this.durationLastEvalFileSystemRead;
            }
        }
        public IScalarPropertyInfo DurationLastEvalTotal
        {
            get
            {
                return this.durationLastEvalTotal;
            }
        }
        public IScalarPropertyInfo IsOrphan
        {
            get
            {
                return this.isOrphan;
            }
        }
        public IScalarPropertyInfo Name
        {
            get
            {
                return this.name;
            }
        }
        public IScalarPropertyInfo NumOrphanDocuments
        {
            get
            {
                return this.numOrphanDocuments;
            }
        }
        /// <summary>
        /// A Nullable&lt;long&gt; scalar with the flag true, whereas RootDirectory below describes
        /// the navigation to the StorageLocationDirectory entity.
        /// </summary>
        public IScalarPropertyInfo RootDirectoryID
        {
            get
            {
                return this.rootDirectoryID;
            }
        }
        /// <summary>
        /// Declared with the CLR type long, with the flag false.
        /// </summary>
        public IScalarPropertyInfo RowVersion
        {
            get
            {
                return this.rowVersion;
            }
        }
        /// <summary>
        /// State and Type are described with the types StorageLocationState and StorageLocationType
        /// rather than a primitive type.
        /// </summary>
        public IScalarPropertyInfo State
        {
            get
            {
                return this.state;
            }
        }
        public IScalarPropertyInfo TenantID
        {
            get
            {
                return this.tenantID;
            }
        }
        public IScalarPropertyInfo Type
        {
            get
            {
                return this.type;
            }
        }
        /// <summary>
        /// Single navigations are exposed as INavigationPropertySingleInfo, while FileTypes below
        /// is the class's one list navigation.
        /// </summary>
        public INavigationPropertySingleInfo RootDirectory
        {
            get
            {
                return this.rootDirectory;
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
        /// List navigation to StorageLocation_FileType rows, matched through their
        /// StorageLocationID as set up in the constructor.
        /// </summary>
        public INavigationPropertyListInfo FileTypes
        {
            get
            {
                return this.fileTypes;
            }
        }
    }
}
