/*
 * Sample link row attaching one organization to one document, implementing IDocument_Organization,
 * with an optional relation type describing the link. Each property except IEntity.ID is a direct
 * field accessor, so the keys DocumentID, OrganizationID and OrganizationRelationID are never
 * filled from, nor fill, the Document, Organization and OrganizationRelation references.
 * SampleDocument.Organizations lists these rows, and AsEntity returns this instance.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocument_Organization : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocument_Organization
    {
        /// <summary>
        /// Dates start at DateTime.MinValue and the two required keys at 0 until set.
        /// </summary>
        private System.DateTime dateCreate;

        private System.DateTime dateModify;

        private long documentID;

        private long organizationID;

        /// <summary>
        /// Unlike the other keys this one is nullable and starts null, so a row can link a document
        /// and organization without naming any relation.
        /// </summary>
        private System.Nullable<long> organizationRelationID = null;

        private long rowVersion;

        private long tenantID;

        /// <summary>
        /// References start null and are set independently of the keys; OrganizationRelationID 2
        /// with OrganizationRelation null is a storable state.
        /// </summary>
        private Syretec.Client.ViewModels.SampleData.SampleDocument document = null;

        private Syretec.Client.ViewModels.SampleData.SampleOrganization organization = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocumentOrganizationRelation organizationRelation = null;

        private Syretec.Client.ViewModels.SampleData.SampleTenant tenant = null;

        /// <summary>
        /// Passes Document_Organization to the base as entity name; a subclass can supply another
        /// through the protected constructor.
        /// </summary>
        public SampleDocument_Organization()
            : base("Document_Organization")
        {
        }

        protected SampleDocument_Organization(string entityName)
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

        public long DocumentID
        {
            get { return this.documentID; }
            set { this.documentID = value; }
        }

        /// <summary>
        /// Forwards to base.ID, keeping a single identifier.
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

        /// <summary>
        /// Setting this to null does not clear OrganizationRelation, and clearing the reference
        /// leaves the key as it was.
        /// </summary>
        public System.Nullable<long> OrganizationRelationID
        {
            get { return this.organizationRelationID; }
            set { this.organizationRelationID = value; }
        }

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// Local tenant key, not tied to the Tenant reference.
        /// </summary>
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocument Document
        {
            get { return this.document; }
            set { this.document = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleOrganization Organization
        {
            get { return this.organization; }
            set { this.organization = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocumentOrganizationRelation OrganizationRelation
        {
            get { return this.organizationRelation; }
            set { this.organizationRelation = value; }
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
