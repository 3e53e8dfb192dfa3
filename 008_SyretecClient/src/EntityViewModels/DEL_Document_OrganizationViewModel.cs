using Syretec.Client.ViewModel;
using Syretec.Client.ViewModelCollection;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.DocMgmt.Com.Base.EntityEnums;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// DEL_Document_OrganizationViewModel implementation.
    /// </summary>
    public class DEL_Document_OrganizationViewModel : EntityViewModel, IDEL_Document_Organization, IDEL_Document_OrganizationViewModel
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DEL_Document_OrganizationViewModel"/> class.
        /// </summary>
        /// <param name="pathes">The pathes of the retrieving query initiator in retrieved object change tracking in case of retrieved viewmodels. Null if this is not a retrieved viewmodel.</param>
        public DEL_Document_OrganizationViewModel(EntityPathes pathes) : this("DEL_Document_Organization", pathes)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DEL_Document_OrganizationViewModel"/> class.
        /// </summary>
        /// <param name="entityName">The entity name.</param>
        /// <param name="pathes">The pathes of the retrieving query initiator in retrieved object change tracking in case of retrieved viewmodels. Null if this is not a retrieved viewmodel.</param>
        protected DEL_Document_OrganizationViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // Every _equal flag starts true because both the current and the stored value begin as
            // their type defaults. A fresh instance therefore reports no pending changes until a
            // setter or a database update makes the two values differ.
            this.documentID_equal = true;
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.organizationID_equal = true;
            this.organizationRelationID_equal = true;
            this.rowVersion_equal = true;
        }

        #endregion Constructors


        #region Properties


        /// <summary>
        /// Gets the Document.
        /// </summary>
        public IDEL_DocumentViewModel Document
        {
            get
            {
                return this.document;
            }        
        }

        /// <summary>
        /// Gets or sets the DocumentID.
        /// </summary>
        public long DocumentID
        {
            get
            {
                return this.documentID;
            }
            set
            {
                // DocumentID goes through the reference setter together with the document child
                // view model, so changing the ID also involves the referenced Document.
                // OrganizationID is set as a plain scalar with no linked view model.
                this.SetPropertyValueReference("DocumentID", ref this.documentID, ref this.documentID_db, ref this.documentID_equal, this.document, value);
            }
        }

        /// <summary>
        /// Gets the Tenant.
        /// </summary>
        public ITenantViewModel Tenant
        {
            get
            {
                return this.tenant;
            }        
        }

        /// <summary>
        /// Gets or sets the TenantID.
        /// </summary>
        public override long TenantID
        {
            get
            {
                return this.tenantID;
            }
            set
            {
                // TenantID overrides the base member and is tied to the tenant child view model in
                // the same way that DocumentID is tied to document.
                this.SetPropertyValueReference("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
            }
        }

        /// <summary>
        /// Gets or sets the DateCreate.
        /// </summary>
        public System.DateTime DateCreate
        {
            get
            {
                return this.dateCreate;
            }
            set
            {
                this.SetPropertyValue("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
            }
        }

        /// <summary>
        /// Gets or sets the DateModify.
        /// </summary>
        public System.DateTime DateModify
        {
            get
            {
                return this.dateModify;
            }
            set
            {
                this.SetPropertyValue("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
            }
        }

        /// <summary>
        /// Gets or sets the OrganizationID.
        /// </summary>
        public long OrganizationID
        {
            get
            {
                return this.organizationID;
            }
            set
            {
                this.SetPropertyValue("OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, value);
            }
        }

        /// <summary>
        /// Gets or sets the OrganizationRelationID.
        /// </summary>
        public long? OrganizationRelationID
        {
            get
            {
                return this.organizationRelationID;
            }
            set
            {
                this.SetPropertyValue("OrganizationRelationID", ref this.organizationRelationID, ref this.organizationRelationID_db, ref this.organizationRelationID_equal, value);
            }
        }

        /// <summary>
        /// Gets or sets the RowVersion.
        /// </summary>
        public long RowVersion
        {
            get
            {
                return this.rowVersion;
            }
            set
            {
                this.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
            }
        }

        #endregion Properties

        #region Internal data

        #region Fields
        
        /// <summary>
        /// The document.
        /// </summary>
        private DEL_DocumentViewModel document;        

        /// <summary>
        /// The documentID.
        /// </summary>
        private long documentID;

        /// <summary>
        /// The documentID_db.
        /// </summary>
        private long documentID_db;

        /// <summary>
        /// Indicates whether documentID_db equals documentID.
        /// </summary>
        private bool documentID_equal;
        
        /// <summary>
        /// The tenant.
        /// </summary>
        private TenantViewModel tenant;        

        /// <summary>
        /// The tenantID.
        /// </summary>
        private long tenantID;

        /// <summary>
        /// The tenantID_db.
        /// </summary>
        private long tenantID_db;

        /// <summary>
        /// Indicates whether tenantID_db equals tenantID.
        /// </summary>
        private bool tenantID_equal;
        
        /// <summary>
        /// The dateCreate.
        /// </summary>
        private System.DateTime dateCreate;

        /// <summary>
        /// The dateCreate_db.
        /// </summary>
        private System.DateTime dateCreate_db;

        /// <summary>
        /// Indicates whether dateCreate_db equals dateCreate.
        /// </summary>
        private bool dateCreate_equal;
        
        /// <summary>
        /// The dateModify.
        /// </summary>
        private System.DateTime dateModify;

        /// <summary>
        /// The dateModify_db.
        /// </summary>
        private System.DateTime dateModify_db;

        /// <summary>
        /// Indicates whether dateModify_db equals dateModify.
        /// </summary>
        private bool dateModify_equal;
        
        /// <summary>
        /// The organizationID.
        /// </summary>
        private long organizationID;

        /// <summary>
        /// The organizationID_db.
        /// </summary>
        private long organizationID_db;

        /// <summary>
        /// Indicates whether organizationID_db equals organizationID.
        /// </summary>
        private bool organizationID_equal;
        
        /// <summary>
        /// The organizationRelationID.
        /// </summary>
        private long? organizationRelationID;

        /// <summary>
        /// The organizationRelationID_db.
        /// </summary>
        private long? organizationRelationID_db;

        /// <summary>
        /// Indicates whether organizationRelationID_db equals organizationRelationID.
        /// </summary>
        private bool organizationRelationID_equal;
        
        /// <summary>
        /// The rowVersion.
        /// </summary>
        private long rowVersion;

        /// <summary>
        /// The rowVersion_db.
        /// </summary>
        private long rowVersion_db;

        /// <summary>
        /// Indicates whether rowVersion_db equals rowVersion.
        /// </summary>
        private bool rowVersion_equal;
        
        #endregion Fields

        #region Methods

        /// <summary>
        /// Initialize the data based on the database query.
        /// </summary>
        /// <param name="evt">Initializing event.</param>
        protected override void InitializeData(ApplicationEvent evt)
        {
            // The base initialization runs first. After that the Document and Tenant child view
            // models are created through their factories into the fields that the reference
            // setters later receive. Until this has run, those fields are null.
            base.InitializeData(evt);           
            
            // Document
            this.InitChildEntityViewModel<DEL_DocumentViewModel, DEL_DocumentViewModelFactory>(evt, "Document", ref this.document);           
            
            // Tenant
            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
        }

        /// <summary>
        /// Reset all properties to default value.
        /// </summary>
        /// <param name="evt">Resetting event.</param>
        /// <param name="isNull">Indicates whether the resetting is happening on a null value.</param>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            // Each ID is reset before its linked child view model. The isNull flag is passed only
            // to the reference resets, so that the children can tell a reset caused by a null
            // value from an ordinary reset.
            base.ResetAllPropertiesToDefault(evt, isNull);
            this.SetPropertyValueDefault("DocumentID", ref this.documentID, ref this.documentID_db, ref this.documentID_equal);                     
            this.SetPropertyReferenceDefault(evt, this.document, isNull);
            this.SetPropertyValueDefault("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);                     
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
            this.SetPropertyValueDefault("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.SetPropertyValueDefault("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.SetPropertyValueDefault("OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
            this.SetPropertyValueDefault("OrganizationRelationID", ref this.organizationRelationID, ref this.organizationRelationID_db, ref this.organizationRelationID_equal);
            this.SetPropertyValueDefault("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// Update the scalar database values.
        /// </summary>
        /// <param name="queryParameterUpdater">The parameter action used for each parameter of the query if the method updates all parameter needed for the query, or null if only the changed parameters are expected by the query.</param>
        /// <param name="entityData">The entity data.</param>
        /// <param name="forceFieldChange">Indicates whether forcing the change of all fields is requested.</param>
        protected override void UpdateScalarDbProperties(System.Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            // The incoming entity data is cast to the link entity interface. The DocumentID,
            // TenantID and other values below are read from that cast result.
            var data = this.CastToEntityType<IDEL_Document_Organization>(entityData); 
                       
            // The reference fields use the variant that takes queryParameterUpdater and the child
            // view model. When all query parameters are requested, the updater receives the child
            // and the new ID. When queryParameterUpdater is null, only changed parameters are
            // expected.
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "DocumentID", ref this.documentID, ref this.documentID_db, ref this.documentID_equal, this.document, data.DocumentID, forceFieldChange);
            
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, data.TenantID, forceFieldChange);
            // Plain scalar columns update the stored value and the equality flag. When
            // forceFieldChange is true, every field is treated as changed even if its value is the
            // same.
            this.SetPropertyValueDB("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, data.DateCreate, forceFieldChange);
            this.SetPropertyValueDB("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, data.DateModify, forceFieldChange);
            this.SetPropertyValueDB("OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, data.OrganizationID, forceFieldChange);
            this.SetPropertyValueDB("OrganizationRelationID", ref this.organizationRelationID, ref this.organizationRelationID_db, ref this.organizationRelationID_equal, data.OrganizationRelationID, forceFieldChange);
            this.SetPropertyValueDB("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, data.RowVersion, forceFieldChange);
        }

        /// <summary>
        /// All property changes are accepted.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            // Each current value is copied into its _db field and the flag is set back to equal.
            // After this step Discard has nothing left to revert.
            this.AcceptPropertyValueChange(this.documentID, ref this.documentID_db, ref this.documentID_equal);
            this.AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.AcceptPropertyValueChange(this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
            this.AcceptPropertyValueChange(this.organizationRelationID, ref this.organizationRelationID_db, ref this.organizationRelationID_equal);
            this.AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// All property changes are discarded.
        /// </summary>
        /// <param name="referencePropertyValueSetter">Setter to be used for setting the reference property value.</param>
        /// <param name="nullableReferencePropertyValueSetter">Setter to be used for setting the nullable reference property value.</param>
        protected override void DiscardAllPropertyChangesInternal(System.Action<EntityViewModel, long> referencePropertyValueSetter, System.Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            // Reference IDs are restored through referencePropertyValueSetter so that the linked
            // Document or Tenant view model follows the restored ID. The
            // nullableReferencePropertyValueSetter is only forwarded to the base, because this
            // entity has no nullable reference.
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DocumentID", ref this.documentID, this.documentID_db, ref this.documentID_equal, this.document);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            this.DiscardPropertyValueChange("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            this.DiscardPropertyValueChange("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            this.DiscardPropertyValueChange("OrganizationID", ref this.organizationID, this.organizationID_db, ref this.organizationID_equal);
            this.DiscardPropertyValueChange("OrganizationRelationID", ref this.organizationRelationID, this.organizationRelationID_db, ref this.organizationRelationID_equal);
            this.DiscardPropertyValueChange("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// Unsubscribe all translation observers.
        /// </summary>
        /// <param name="evt">Application event.</param>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);            
        }

        /// <summary>
        /// Retrieves the entity data if the class contains it. Throws an exception otherwise.
        /// </summary>
        /// <returns>Entity data.</returns>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Sets the DocumentID.
        /// </summary>
        /// <param name="evt">Setting event.</param>
        /// <param name="value">The new DocumentID value.</param>
        /// <returns>The task of setting the DocumentID value.</returns>
        public Task SetDocumentIDAsync(ApplicationEvent evt, long value)
        {
            // This is the asynchronous counterpart of the DocumentID setter. It returns the task
            // of the reference update, so callers must await it before they rely on Document.
            return this.SetPropertyValueReferenceAsync(evt, "DocumentID", ref this.documentID, ref this.documentID_db, ref this.documentID_equal, this.document, value);            
        }

        /// <summary>
        /// Sets the TenantID.
        /// </summary>
        /// <param name="evt">Setting event.</param>
        /// <param name="value">The new TenantID value.</param>
        /// <returns>The task of setting the TenantID value.</returns>
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return this.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);            
        }

        #endregion Methods

        #endregion Internal data
        
        #region IEntity interface

        /// <inheritdoc/>
        long IEntity.ID
        {
            get { return this.ID; }
            set
            {
                // The explicit interface setter lets entity data code assign ID through IEntity by
                // forwarding the value to the ID property.
                this.ID = value;
            }
        }

        #endregion IEntity interface
    }
}
