/*
 * Sample link row attaching one category to one document, implementing IDocument_Category. Each
 * property except IEntity.ID is a plain field accessor, so DocumentID and CategoryID are held
 * apart from the Document and Category references and must be set on both sides to agree. A
 * SampleDocument reaches these rows through its Categories list; AsEntity returns this instance.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocument_Category : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocument_Category
    {
        /// <summary>
        /// Keys start at 0 and dates at DateTime.MinValue until assigned.
        /// </summary>
        private long categoryID;

        private System.DateTime dateCreate;

        private System.DateTime dateModify;

        private long documentID;

        private long rowVersion;

        private long tenantID;

        /// <summary>
        /// References begin null; DocumentID 4 with Document null is a valid stored state.
        /// </summary>
        private Syretec.Client.ViewModels.SampleData.SampleCategory category = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocument document = null;

        private Syretec.Client.ViewModels.SampleData.SampleTenant tenant = null;

        /// <summary>
        /// Supplies Document_Category as the base entity name; the protected overload lets derived
        /// types use another.
        /// </summary>
        public SampleDocument_Category()
            : base("Document_Category")
        {
        }

        protected SampleDocument_Category(string entityName)
            : base(entityName)
        {
        }

        public long CategoryID
        {
            get { return this.categoryID; }
            set { this.categoryID = value; }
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

        public long DocumentID
        {
            get { return this.documentID; }
            set { this.documentID = value; }
        }

        /// <summary>
        /// Forwards to base.ID, so the interface and base class share one identifier.
        /// </summary>
        long Syretec.Database.IEntity.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// Tenant key held locally and not synchronised with Tenant.
        /// </summary>
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleCategory Category
        {
            get { return this.category; }
            set { this.category = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocument Document
        {
            get { return this.document; }
            set { this.document = value; }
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
