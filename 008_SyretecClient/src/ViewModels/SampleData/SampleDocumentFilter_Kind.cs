/*
 * Sample link row connecting one document filter to one document kind, implementing
 * IDocumentFilter_Kind. All properties except IEntity.ID are direct field accessors, so KindID and
 * DocumentFilterID can disagree with the Kind and DocumentFilter references unless both sides are
 * set. AsEntity hands out this instance as the entity.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter_Kind : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocumentFilter_Kind
    {
        /// <summary>
        /// Dates start at DateTime.MinValue and keys at 0 when not assigned.
        /// </summary>
        private System.DateTime dateCreate;

        private System.DateTime dateModify;

        private long documentFilterID;

        private long kindID;

        private long rowVersion;

        private long tenantID;

        /// <summary>
        /// The Kind reference has type SampleDocumentKind, matching the type the sample document
        /// uses for its own Kind; it starts null.
        /// </summary>
        private Syretec.Client.ViewModels.SampleData.SampleDocumentFilter documentFilter = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocumentKind kind = null;

        private Syretec.Client.ViewModels.SampleData.SampleTenant tenant = null;

        /// <summary>
        /// Gives the base DocumentFilter_Kind as entity name; subclasses use the protected
        /// overload.
        /// </summary>
        public SampleDocumentFilter_Kind()
            : base("DocumentFilter_Kind")
        {
        }

        protected SampleDocumentFilter_Kind(string entityName)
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
        /// Forwards to base.ID rather than keeping a copy.
        /// </summary>
        long Syretec.Database.IEntity.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        public long KindID
        {
            get { return this.kindID; }
            set { this.kindID = value; }
        }

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// Stored locally and not tied to the Tenant reference.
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

        public Syretec.Client.ViewModels.SampleData.SampleDocumentKind Kind
        {
            get { return this.kind; }
            set { this.kind = value; }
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
