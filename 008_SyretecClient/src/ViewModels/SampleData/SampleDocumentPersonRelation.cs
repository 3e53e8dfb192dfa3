/*
 * Sample person relation type for design-time data, implementing IDocumentPersonRelation. Apart
 * from IEntity.ID, each property simply returns or assigns its own field, with no checks and
 * nothing else triggered.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentPersonRelation : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocumentPersonRelation
    {
        private System.DateTime dateCreate;

        private System.DateTime dateModify;

        /// <summary>
        /// Name and Description both start null as string fields and stay null until set.
        /// </summary>
        private string description = null;

        private string name;

        private long rowVersion;

        private long tenantID;

        private Syretec.Client.ViewModels.SampleData.SampleTenant tenant = null;

        /// <summary>
        /// Fixes DocumentPersonRelation as the base entity name; the protected constructor lets a
        /// subclass pass another.
        /// </summary>
        public SampleDocumentPersonRelation()
            : base("DocumentPersonRelation")
        {
        }

        protected SampleDocumentPersonRelation(string entityName)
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

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Interface ID reads and writes base.ID directly.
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

        /// <summary>
        /// Local tenant key; setting it leaves Tenant unchanged.
        /// </summary>
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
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
