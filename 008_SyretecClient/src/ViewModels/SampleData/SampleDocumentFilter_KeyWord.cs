/*
 * Sample link row pairing one document filter with one keyword via IDocumentFilter_KeyWord. Apart
 * from IEntity.ID, each property is a bare read and write of its own field with no checks. The
 * KeyWordID and DocumentFilterID numbers and the KeyWord and DocumentFilter objects are stored
 * side by side but never synchronised, and AsEntity returns the same instance.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter_KeyWord : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocumentFilter_KeyWord
    {
        /// <summary>
        /// Unset dates read as DateTime.MinValue and unset keys as 0.
        /// </summary>
        private System.DateTime dateCreate;

        private System.DateTime dateModify;

        private long documentFilterID;

        private long keyWordID;

        private long rowVersion;

        private long tenantID;

        /// <summary>
        /// Object references begin null and stay so until assigned, whatever the key fields hold.
        /// </summary>
        private Syretec.Client.ViewModels.SampleData.SampleDocumentFilter documentFilter = null;

        private Syretec.Client.ViewModels.SampleData.SampleKeyWord keyWord = null;

        private Syretec.Client.ViewModels.SampleData.SampleTenant tenant = null;

        /// <summary>
        /// Default constructor fixes the base entity name to DocumentFilter_KeyWord; a derived
        /// class can pass a different one through the protected constructor.
        /// </summary>
        public SampleDocumentFilter_KeyWord()
            : base("DocumentFilter_KeyWord")
        {
        }

        protected SampleDocumentFilter_KeyWord(string entityName)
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
        /// Reads and writes base.ID, so interface and base class share one identifier.
        /// </summary>
        long Syretec.Database.IEntity.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        public long KeyWordID
        {
            get { return this.keyWordID; }
            set { this.keyWordID = value; }
        }

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// Tenant key held in a local field; setting it leaves Tenant untouched.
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

        public Syretec.Client.ViewModels.SampleData.SampleKeyWord KeyWord
        {
            get { return this.keyWord; }
            set { this.keyWord = value; }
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
