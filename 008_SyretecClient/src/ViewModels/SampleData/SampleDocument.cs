/*
 * Sample document record for design-time data, shaped to satisfy the IDocument entity interface.
 * Each property except IEntity.ID simply returns or assigns its own private field, with no checks
 * and nothing else triggered, so values read back exactly as set. Scalar keys such as FileID,
 * KindID or TenantID and the matching object references such as File, Kind or Tenant live in
 * separate fields, so assigning one never updates the other. AsEntity hands back this same
 * instance as the entity.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocument : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocument
    {
        /// <summary>
        /// The four BeforeDelete values are nullable and start as null, so an unset value stays
        /// distinguishable from any real timestamp or byte count until a caller assigns one.
        /// </summary>
        private System.Nullable<System.DateTime> beforeDeleteFileDateAccess = null;

        private System.Nullable<System.DateTime> beforeDeleteFileDateCreate = null;

        private System.Nullable<System.DateTime> beforeDeleteFileDateModify = null;

        private System.Nullable<long> beforeDeleteSizeBytes = null;

        /// <summary>
        /// Non-nullable dates start at DateTime.MinValue and the long keys below start at 0;
        /// nothing in this class fills them, so sample data must set them explicitly.
        /// </summary>
        private System.DateTime dateCreate;

        private System.DateTime dateDocumentPublished;

        private System.DateTime dateModify;

        private string description = null;

        /// <summary>
        /// FileID is the only nullable key here: it may stay null, while FileTypeID, KindID and
        /// StorageLocationID always hold a number, 0 if never set.
        /// </summary>
        private System.Nullable<long> fileID = null;

        private string filePath = null;

        private long fileTypeID;

        private long kindID;

        private string name;

        private long rowVersion;

        private long storageLocationID;

        private long tenantID;

        /// <summary>
        /// Object references start null and are independent of the key fields above, so a document
        /// can carry KindID 5 while Kind is still null.
        /// </summary>
        private Syretec.Client.ViewModels.SampleData.SampleStorageLocationFile file = null;

        private Syretec.Client.ViewModels.SampleData.SampleFileType fileType = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocumentKind kind = null;

        private Syretec.Client.ViewModels.SampleData.SampleStorageLocation storageLocation = null;

        private Syretec.Client.ViewModels.SampleData.SampleTenant tenant = null;

        /// <summary>
        /// The four child lists start as null rather than empty, so code that enumerates
        /// Categories, KeyWords, Organizations or Persons must check for null first.
        /// </summary>
        private Syretec.Client.ViewModels.SampleData.SampleDocument_CategoryList categories = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocument_KeyWordList keyWords = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocument_OrganizationList organizations = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocument_PersonList persons = null;

        /// <summary>
        /// Default construction fixes the entity name passed to the base; derived classes that need
        /// another name use the protected constructor below.
        /// </summary>
        public SampleDocument()
            : base("Document")
        {
        }

        protected SampleDocument(string entityName)
            : base(entityName)
        {
        }

        public System.Nullable<System.DateTime> BeforeDeleteFileDateAccess
        {
            get { return this.beforeDeleteFileDateAccess; }
            set { this.beforeDeleteFileDateAccess = value; }
        }

        public System.Nullable<System.DateTime> BeforeDeleteFileDateCreate
        {
            get { return this.beforeDeleteFileDateCreate; }
            set { this.beforeDeleteFileDateCreate = value; }
        }

        public System.Nullable<System.DateTime> BeforeDeleteFileDateModify
        {
            get { return this.beforeDeleteFileDateModify; }
            set { this.beforeDeleteFileDateModify = value; }
        }

        public System.Nullable<long> BeforeDeleteSizeBytes
        {
            get { return this.beforeDeleteSizeBytes; }
            set { this.beforeDeleteSizeBytes = value; }
        }

        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        public System.DateTime DateDocumentPublished
        {
            get { return this.dateDocumentPublished; }
            set { this.dateDocumentPublished = value; }
        }

        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public System.Nullable<long> FileID
        {
            get { return this.fileID; }
            set { this.fileID = value; }
        }

        public string FilePath
        {
            get { return this.filePath; }
            set { this.filePath = value; }
        }

        public long FileTypeID
        {
            get { return this.fileTypeID; }
            set { this.fileTypeID = value; }
        }

        public long KindID
        {
            get { return this.kindID; }
            set { this.kindID = value; }
        }

        /// <summary>
        /// Explicit interface implementation with no field of its own: reads and writes go straight
        /// to base.ID, so the value seen through IEntity and through the base class is one and the
        /// same.
        /// </summary>
        long Syretec.Database.IEntity.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        public long StorageLocationID
        {
            get { return this.storageLocationID; }
            set { this.storageLocationID = value; }
        }

        /// <summary>
        /// Overrides the base TenantID with a local field; setting it does not touch the Tenant
        /// reference, so the two agree only if both are assigned.
        /// </summary>
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        /// <summary>
        /// Assigning File leaves FileID unchanged, and setting FileID to null leaves File in place.
        /// </summary>
        public Syretec.Client.ViewModels.SampleData.SampleStorageLocationFile File
        {
            get { return this.file; }
            set { this.file = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleFileType FileType
        {
            get { return this.fileType; }
            set { this.fileType = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocumentKind Kind
        {
            get { return this.kind; }
            set { this.kind = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleStorageLocation StorageLocation
        {
            get { return this.storageLocation; }
            set { this.storageLocation = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// The setter replaces the whole list reference; the getter returns that same instance, so
        /// items added through it are seen by anyone holding this document.
        /// </summary>
        public Syretec.Client.ViewModels.SampleData.SampleDocument_CategoryList Categories
        {
            get { return this.categories; }
            set { this.categories = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocument_KeyWordList KeyWords
        {
            get { return this.keyWords; }
            set { this.keyWords = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocument_OrganizationList Organizations
        {
            get { return this.organizations; }
            set { this.organizations = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocument_PersonList Persons
        {
            get { return this.persons; }
            set { this.persons = value; }
        }

        /// <summary>
        /// Returns this object itself rather than a copy, so changes made through the returned
        /// entity show up on the sample document too.
        /// </summary>
        public override Syretec.Database.IEntity AsEntity()
        {
            return this;
        }
    }
}
