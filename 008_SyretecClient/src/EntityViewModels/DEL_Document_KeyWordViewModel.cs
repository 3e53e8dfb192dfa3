/*
 * Holds the editable client state of one DEL_Document_KeyWord row, which links a document, a
 * tenant and a keyword ID. Document and tenant are reference columns backed by child view models.
 * KeyWordID, the dates and RowVersion are scalars. Every column is a current/_db/_equal triple
 * passed by ref to base EntityViewModel helpers. The base class drives the overrides:
 * InitializeData creates the children, and the reset, load, accept and discard overrides each call
 * the base first, then handle every column in the order declared.
 */
#pragma warning disable 1591

using System;
using System.Threading.Tasks;

using Syretec.General;
using Syretec.General.Extensions;
using Syretec.General.Utils;
using Syretec.General.Trace;
using Syretec.General.Communication;
using Syretec.General.ModelUtils;

using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Query;
using Syretec.Client;
using Syretec.Client.ViewModel;
using Syretec.Client.Db;
using Syretec.Composition;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Implementing IDEL_Document_KeyWord directly lets AsEntity return the view model itself.
    /// </summary>
    public class DEL_Document_KeyWordViewModel : EntityViewModel, IEntity, IDEL_Document_KeyWord, IDEL_Document_KeyWordViewModel
    {
        /// <summary>
        /// Document child view model, set only by InitializeData through a ref argument. It travels
        /// with DocumentID into the reference helpers.
        /// </summary>
        private DEL_DocumentViewModel document;
        /// <summary>
        /// Current, database and agreement fields for DocumentID. Any new column needs the same
        /// three fields and a line in every override below.
        /// </summary>
        private long documentID;
        private long documentID_db;
        private bool documentID_equal;
        private TenantViewModel tenant;
        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;
        private System.DateTime dateCreate;
        private System.DateTime dateCreate_db;
        private bool dateCreate_equal;
        private System.DateTime dateModify;
        private System.DateTime dateModify_db;
        private bool dateModify_equal;
        /// <summary>
        /// KeyWordID has no child view model field, so it goes through the scalar helpers in every
        /// override.
        /// </summary>
        private long keyWordID;
        private long keyWordID_db;
        private bool keyWordID_equal;
        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;
        
        public DEL_Document_KeyWordViewModel(EntityPathes pathes)
            : this("DEL_Document_KeyWord", pathes)
        {
        }
        
        protected DEL_Document_KeyWordViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            // Current and _db fields both start at their defaults, so every flag starts true to
            // say they agree.
            this.documentID_equal = true;
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.keyWordID_equal = true;
            this.rowVersion_equal = true;
        }
        
        /// <summary>
        /// Read-only interface view of the child; the reference itself changes only through
        /// DocumentID or SetDocumentIDAsync.
        /// </summary>
        public IDEL_DocumentViewModel Document
        {
            get { return this.document; }
        }
        
        public long DocumentID
        {
            get { return this.documentID; }
            // The reference setter also passes this.document, unlike the scalar setters below.
            set { base.SetPropertyValueReference("DocumentID", ref this.documentID, ref this.documentID_db, ref this.documentID_equal, this.document, value); }
        }
        
        public ITenantViewModel Tenant
        {
            get { return this.tenant; }
        }
        
        /// <summary>
        /// TenantID overrides the base property and is backed by this class's tenant triple and its
        /// tenant child.
        /// </summary>
        public override long TenantID
        {
            get { return this.tenantID; }
            set { base.SetPropertyValueReference("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value); }
        }
        
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { base.SetPropertyValue("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value); }
        }
        
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { base.SetPropertyValue("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value); }
        }
        
        /// <summary>
        /// This is a scalar setter, so it passes no child view model even though the value is an
        /// ID.
        /// </summary>
        public long KeyWordID
        {
            get { return this.keyWordID; }
            set { base.SetPropertyValue("KeyWordID", ref this.keyWordID, ref this.keyWordID_db, ref this.keyWordID_equal, value); }
        }
        
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { base.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value); }
        }
        
        /// <summary>
        /// After the base initialisation, the document and tenant children are built by their
        /// factories and stored through ref arguments. The other overrides and setters pass these
        /// fields on.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            base.InitChildEntityViewModel<DEL_DocumentViewModel, DEL_DocumentViewModelFactory>(evt, "Document", ref this.document);
            base.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
        }
        
        /// <summary>
        /// Reference columns reset their ID triple and then their child view model, which also
        /// receives evt and isNull. KeyWordID and the other scalars reset only their triple.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);
            
            base.SetPropertyValueDefault("DocumentID", ref this.documentID, ref this.documentID_db, ref this.documentID_equal);
            base.SetPropertyReferenceDefault(evt, this.document, isNull);
            base.SetPropertyValueDefault("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            base.SetPropertyReferenceDefault(evt, this.tenant, isNull);
            base.SetPropertyValueDefault("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            base.SetPropertyValueDefault("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            base.SetPropertyValueDefault("KeyWordID", ref this.keyWordID, ref this.keyWordID_db, ref this.keyWordID_equal);
            base.SetPropertyValueDefault("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }
        
        /// <summary>
        /// entityData must be castable to IDEL_Document_KeyWord. Every column gets its incoming
        /// value and forceFieldChange, while only the two references also get queryParameterUpdater
        /// and their child.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            
            var entity_data = base.CastToEntityType<IDEL_Document_KeyWord>(entityData);
            
            base.SetPropertyValueReferenceDb(queryParameterUpdater, "DocumentID", ref this.documentID, ref this.documentID_db, ref this.documentID_equal, this.document, entity_data.DocumentID, forceFieldChange);
            base.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, entity_data.TenantID, forceFieldChange);
            base.SetPropertyValueDB("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, entity_data.DateCreate, forceFieldChange);
            base.SetPropertyValueDB("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, entity_data.DateModify, forceFieldChange);
            // KeyWordID is loaded through SetPropertyValueDB like the dates and the version, with
            // no child view model.
            base.SetPropertyValueDB("KeyWordID", ref this.keyWordID, ref this.keyWordID_db, ref this.keyWordID_equal, entity_data.KeyWordID, forceFieldChange);
            base.SetPropertyValueDB("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, entity_data.RowVersion, forceFieldChange);
        }
        
        /// <summary>
        /// The current values go in by value, so accepting can change only the _db values and the
        /// flags.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            
            base.AcceptPropertyValueChange(this.documentID, ref this.documentID_db, ref this.documentID_equal);
            base.AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            base.AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            base.AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            base.AcceptPropertyValueChange(this.keyWordID, ref this.keyWordID_db, ref this.keyWordID_equal);
            base.AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }
        
        /// <summary>
        /// The _db values go in by value, so discarding can change only the current values and the
        /// flags. The two references also receive referencePropertyValueSetter and their child.
        /// nullableReferencePropertyValueSetter is only forwarded to the base.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            
            base.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DocumentID", ref this.documentID, this.documentID_db, ref this.documentID_equal, this.document);
            base.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            base.DiscardPropertyValueChange("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            base.DiscardPropertyValueChange("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            base.DiscardPropertyValueChange("KeyWordID", ref this.keyWordID, this.keyWordID_db, ref this.keyWordID_equal);
            base.DiscardPropertyValueChange("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
        }
        
        /// <summary>
        /// The class declares no translation observers of its own, so it only calls the base.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }
        
        /// <summary>
        /// Returns the instance itself, since it already implements IEntity.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }
        
        /// <summary>
        /// Async setter for the document reference. It needs an ApplicationEvent and returns the
        /// base helper's Task as is.
        /// </summary>
        public Task SetDocumentIDAsync(ApplicationEvent evt, long value)
        {
            return base.SetPropertyValueReferenceAsync(evt, "DocumentID", ref this.documentID, ref this.documentID_db, ref this.documentID_equal, this.document, value);
        }
        
        /// <summary>
        /// Tenant counterpart of SetDocumentIDAsync. KeyWordID has no async setter.
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return base.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        }
        
        /// <summary>
        /// The explicit IEntity.ID forwards to the inherited ID, so both paths share one value.
        /// </summary>
        long IEntity.ID { get { return ID; } set { ID = value; } }
        
    }
}

#pragma warning restore 1591
