/*
 * Sample link row joining one document filter to one person, implementing IDocumentFilter_Person.
 * Every property but IEntity.ID is a plain accessor over its own field, so PersonID and
 * DocumentFilterID are not updated when the Person or DocumentFilter references change, nor the
 * reverse. AsEntity returns the row itself.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter_Person : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocumentFilter_Person
    {
        /// <summary>
        /// Dates default to DateTime.MinValue and keys to 0 until assigned.
        /// </summary>
        private System.DateTime dateCreate;

        private System.DateTime dateModify;

        private long documentFilterID;

        private long personID;

        private long rowVersion;

        private long tenantID;

        /// <summary>
        /// Each reference starts null regardless of the key values.
        /// </summary>
        private Syretec.Client.ViewModels.SampleData.SampleDocumentFilter documentFilter = null;

        private Syretec.Client.ViewModels.SampleData.SamplePerson person = null;

        private Syretec.Client.ViewModels.SampleData.SampleTenant tenant = null;

        /// <summary>
        /// Fixes DocumentFilter_Person as the base entity name; derived types pass their own
        /// through the protected constructor.
        /// </summary>
        public SampleDocumentFilter_Person()
            : base("DocumentFilter_Person")
        {
        }

        protected SampleDocumentFilter_Person(string entityName)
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
        /// Forwards to base.ID so one identifier serves both views.
        /// </summary>
        long Syretec.Database.IEntity.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        public long PersonID
        {
            get { return this.personID; }
            set { this.personID = value; }
        }

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// Kept in a local field, independent of Tenant.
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

        public Syretec.Client.ViewModels.SampleData.SamplePerson Person
        {
            get { return this.person; }
            set { this.person = value; }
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
