/*
 * Sample link row tying one document filter to one file type through IDocumentFilter_FileType.
 * Every property other than IEntity.ID just stores and returns its field, so the numeric keys
 * DocumentFilterID and FileTypeID and the DocumentFilter and FileType references must each be
 * assigned on their own to agree. AsEntity exposes the row itself as the entity.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter_FileType : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocumentFilter_FileType
    {
        /// <summary>
        /// Until assigned, the dates hold DateTime.MinValue and the keys hold 0.
        /// </summary>
        private System.DateTime dateCreate;

        private System.DateTime dateModify;

        private long documentFilterID;

        private long fileTypeID;

        private long rowVersion;

        private long tenantID;

        /// <summary>
        /// References start null; a row with FileTypeID 3 still returns null from FileType until
        /// that reference is set.
        /// </summary>
        private Syretec.Client.ViewModels.SampleData.SampleDocumentFilter documentFilter = null;

        private Syretec.Client.ViewModels.SampleData.SampleFileType fileType = null;

        private Syretec.Client.ViewModels.SampleData.SampleTenant tenant = null;

        /// <summary>
        /// Passes DocumentFilter_FileType to the base as the entity name; the protected overload
        /// lets a subclass pick its own.
        /// </summary>
        public SampleDocumentFilter_FileType()
            : base("DocumentFilter_FileType")
        {
        }

        protected SampleDocumentFilter_FileType(string entityName)
            : base(entityName)
        {
        }

        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        public long DocumentFilterID
        {
            get { return this.documentFilterID; }
            set { this.documentFilterID = value; }
        }

        /// <summary>
        /// No separate storage: the interface ID is base.ID under another name.
        /// </summary>
        long Syretec.Database.IEntity.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        public long FileTypeID
        {
            get { return this.fileTypeID; }
            set { this.fileTypeID = value; }
        }

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// Local tenant key, independent of the Tenant object reference.
        /// </summary>
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocumentFilter DocumentFilter
        {
            get { return this.documentFilter; }
            set { this.documentFilter = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleFileType FileType
        {
            get { return this.fileType; }
            set { this.fileType = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        public override Syretec.Database.IEntity AsEntity()
        {
            return this;
        }
    }
}
