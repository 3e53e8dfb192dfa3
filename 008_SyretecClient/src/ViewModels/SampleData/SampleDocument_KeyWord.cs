/*
 * Sample link row attaching one keyword to one document through IDocument_KeyWord. Every property
 * other than IEntity.ID only reads or writes its field, so the KeyWordID and DocumentID numbers
 * and the KeyWord and Document objects are stored separately and never synchronised.
 * SampleDocument.KeyWords holds a list of these rows, and AsEntity returns the row itself.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocument_KeyWord : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocument_KeyWord
    {
        /// <summary>
        /// Unset dates read as DateTime.MinValue and unset keys as 0.
        /// </summary>
        private System.DateTime dateCreate;

        private System.DateTime dateModify;

        private long documentID;

        private long keyWordID;

        private long rowVersion;

        private long tenantID;

        /// <summary>
        /// Each reference starts null whatever the key fields hold.
        /// </summary>
        private Syretec.Client.ViewModels.SampleData.SampleDocument document = null;

        private Syretec.Client.ViewModels.SampleData.SampleKeyWord keyWord = null;

        private Syretec.Client.ViewModels.SampleData.SampleTenant tenant = null;

        /// <summary>
        /// Gives the base Document_KeyWord as entity name; the protected constructor serves
        /// subclasses.
        /// </summary>
        public SampleDocument_KeyWord()
            : base("Document_KeyWord")
        {
        }

        protected SampleDocument_KeyWord(string entityName)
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
        /// No field here: the interface ID is base.ID.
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
        /// Local tenant key, independent of the Tenant object.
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
