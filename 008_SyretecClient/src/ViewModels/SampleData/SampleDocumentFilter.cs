/*
 * Sample document filter for design-time data, implementing IDocumentFilter. Each property other
 * than IEntity.ID only returns or assigns its private field, so values are stored exactly as
 * given. The criteria are a nullable date range plus six lists that link the filter to categories,
 * file types, keywords, kinds, organizations and persons; AsEntity exposes the same instance as
 * the entity.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    public class SampleDocumentFilter : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocumentFilter
    {
        /// <summary>
        /// dateCreate and dateModify start at DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime dateCreate;

        /// <summary>
        /// Both ends of the date range start null and neither setter compares them, so a From value
        /// later than To is stored as entered, and either end may stay null.
        /// </summary>
        private System.Nullable<System.DateTime> dateDocumentFrom = null;

        private System.Nullable<System.DateTime> dateDocumentTo = null;

        private System.DateTime dateModify;

        private string description = null;

        private string filePath = null;

        private string name;

        private long rowVersion;

        private long tenantID;

        private Syretec.Client.ViewModels.SampleData.SampleTenant tenant = null;

        /// <summary>
        /// Every criteria list starts null, not empty; readers must test for null before
        /// enumerating.
        /// </summary>
        private Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_CategoryList categories = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_FileTypeList fileTypes = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_KeyWordList keyWords = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_KindList kinds = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_OrganizationList organizations = null;

        private Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_PersonList persons = null;

        /// <summary>
        /// Fixes the base entity name to DocumentFilter; subclasses choose a different one through
        /// the protected overload.
        /// </summary>
        public SampleDocumentFilter()
            : base("DocumentFilter")
        {
        }

        protected SampleDocumentFilter(string entityName)
            : base(entityName)
        {
        }

        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        public System.Nullable<System.DateTime> DateDocumentFrom
        {
            get { return this.dateDocumentFrom; }
            set { this.dateDocumentFrom = value; }
        }

        public System.Nullable<System.DateTime> DateDocumentTo
        {
            get { return this.dateDocumentTo; }
            set { this.dateDocumentTo = value; }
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

        public string FilePath
        {
            get { return this.filePath; }
            set { this.filePath = value; }
        }

        /// <summary>
        /// Has no backing field: the interface ID reads and writes base.ID directly.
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
        /// Stored in this class's own field and unrelated to the Tenant reference, which must be
        /// set separately.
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

        public Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_CategoryList Categories
        {
            get { return this.categories; }
            set { this.categories = value; }
        }

        /// <summary>
        /// FileTypes and Kinds exist only on the filter; the sample document carries a single
        /// FileType and Kind instead.
        /// </summary>
        public Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_FileTypeList FileTypes
        {
            get { return this.fileTypes; }
            set { this.fileTypes = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_KeyWordList KeyWords
        {
            get { return this.keyWords; }
            set { this.keyWords = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_KindList Kinds
        {
            get { return this.kinds; }
            set { this.kinds = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_OrganizationList Organizations
        {
            get { return this.organizations; }
            set { this.organizations = value; }
        }

        public Syretec.Client.ViewModels.SampleData.SampleDocumentFilter_PersonList Persons
        {
            get { return this.persons; }
            set { this.persons = value; }
        }

        /// <summary>
        /// Returns the same object, not a copy.
        /// </summary>
        public override Syretec.Database.IEntity AsEntity()
        {
            return this;
        }
    }
}
