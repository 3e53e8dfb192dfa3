/*
 * Sample link row binding one document filter to one organization through
 * IDocumentFilter_Organization. Except for IEntity.ID, every property only returns or assigns its
 * field, so the numeric keys OrganizationID and DocumentFilterID stay separate from the
 * Organization and DocumentFilter objects and must be set on both sides to match. AsEntity returns
 * this same row.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter_Organization : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocumentFilter_Organization
    {
        /// <summary>
        /// Unassigned dates are DateTime.MinValue and unassigned keys are 0.
        /// </summary>
        private System.DateTime dateCreate;

        private System.DateTime dateModify;

        private long documentFilterID;

        private long organizationID;

        private long rowVersion;

        private long tenantID;

        /// <summary>
        /// References begin null; a row can report OrganizationID 7 while Organization is still
        /// null.
        /// </summary>
        private Syretec.Client.ViewModels.SampleData.SampleDocumentFilter documentFilter = null;

        private Syretec.Client.ViewModels.SampleData.SampleOrganization organization = null;

        private Syretec.Client.ViewModels.SampleData.SampleTenant tenant = null;

        /// <summary>
        /// Hands DocumentFilter_Organization to the base as entity name; the protected constructor
        /// serves subclasses needing another.
        /// </summary>
        public SampleDocumentFilter_Organization()
            : base("DocumentFilter_Organization")
        {
        }

        protected SampleDocumentFilter_Organization(string entityName)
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
        /// Interface ID is base.ID itself, with no field in this class.
        /// </summary>
        long Syretec.Database.IEntity.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        public long OrganizationID
        {
            get { return this.organizationID; }
            set { this.organizationID = value; }
        }

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// Local tenant key; the Tenant object is set independently.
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

        public Syretec.Client.ViewModels.SampleData.SampleOrganization Organization
        {
            get { return this.organization; }
            set { this.organization = value; }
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
