/*
 * Keeps the client-side editable state of one DEL_DocumentPersonRelation record. Each column is
 * stored as a current value, a database value and an agreement flag. The deleted-item and tenant
 * references also keep a child view model each. The base EntityViewModel drives the life cycle
 * through the overrides here: InitializeData creates the two children, UpdateScalarDbProperties
 * takes values from an entity record, the setters route new values through base helpers, and
 * AcceptAllPropertyChangesInternal or DiscardAllPropertyChangesInternal settle pending edits. Each
 * override that touches fields calls its base version before handling this class's own fields.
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
    /// The class implements IEntity and its own entity interface, so one object serves as both view
    /// model and entity data, which is what AsEntity relies on.
    /// </summary>
    public class DEL_DocumentPersonRelationViewModel : EntityViewModel, IEntity, IDEL_DocumentPersonRelation, IDEL_DocumentPersonRelationViewModel
    {
        /// <summary>
        /// Child view model for the referenced deleted item. It is assigned only through the ref
        /// argument in InitializeData, and is passed with DeletedItemID whenever that ID is set,
        /// loaded, reset or discarded.
        /// </summary>
        private DeletedItemViewModel deletedItem;
        /// <summary>
        /// Every column uses three fields: the current value, the _db value and the _equal flag.
        /// The base helpers get all three by ref, so adding a column means adding all three here
        /// and a matching line in each override below.
        /// </summary>
        private long deletedItemID;
        private long deletedItemID_db;
        private bool deletedItemID_equal;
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
        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;
        
        public DEL_DocumentPersonRelationViewModel(EntityPathes pathes)
            : this("DEL_DocumentPersonRelation", pathes)
        {
        }
        
        protected DEL_DocumentPersonRelationViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            // All fields start at their type defaults, so each current value equals its _db value.
            // The flags are set true to match that starting state.
            this.deletedItemID_equal = true;
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.rowVersion_equal = true;
        }
        
        /// <summary>
        /// Read-only: the child view model is only ever set by InitializeData, never through this
        /// property.
        /// </summary>
        public IDeletedItemViewModel DeletedItem
        {
            get { return this.deletedItem; }
        }
        
        public long DeletedItemID
        {
            get { return this.deletedItemID; }
            // This is a reference setter. It passes the child view model together with the ID,
            // unlike the plain SetPropertyValue used for the date and version columns.
            set { base.SetPropertyValueReference("DeletedItemID", ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, value); }
        }
        
        public ITenantViewModel Tenant
        {
            get { return this.tenant; }
        }
        
        /// <summary>
        /// Overrides the base TenantID so that reads and writes go to this class's tenant fields
        /// and its tenant child view model.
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
        
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { base.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value); }
        }
        
        /// <summary>
        /// The children are filled in through ref arguments here. Until this runs, deletedItem and
        /// tenant hold null, and that is what the setters and the other helpers would receive.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            base.InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, "DeletedItem", ref this.deletedItem);
            base.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
        }
        
        /// <summary>
        /// isNull is forwarded only to the two reference defaults. The scalar columns are reset by
        /// the same call whatever isNull is.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);
            
            base.SetPropertyValueDefault("DeletedItemID", ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal);
            base.SetPropertyReferenceDefault(evt, this.deletedItem, isNull);
            base.SetPropertyValueDefault("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            base.SetPropertyReferenceDefault(evt, this.tenant, isNull);
            base.SetPropertyValueDefault("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            base.SetPropertyValueDefault("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            base.SetPropertyValueDefault("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }
        
        /// <summary>
        /// entityData must be castable to IDEL_DocumentPersonRelation. Each incoming value goes to
        /// a base helper together with its field triple, and forceFieldChange is passed to every
        /// column.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            
            var entity_data = base.CastToEntityType<IDEL_DocumentPersonRelation>(entityData);
            
            // Only the two reference columns receive queryParameterUpdater. Its
            // Action<EntityViewModel, long> shape pairs a child view model with an ID.
            base.SetPropertyValueReferenceDb(queryParameterUpdater, "DeletedItemID", ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, entity_data.DeletedItemID, forceFieldChange);
            base.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, entity_data.TenantID, forceFieldChange);
            base.SetPropertyValueDB("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, entity_data.DateCreate, forceFieldChange);
            base.SetPropertyValueDB("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, entity_data.DateModify, forceFieldChange);
            base.SetPropertyValueDB("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, entity_data.RowVersion, forceFieldChange);
        }
        
        /// <summary>
        /// The current value goes in by value, and the _db value and flag go in by ref. So
        /// accepting can rewrite the stored database value and the flag, but never the current
        /// value.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            
            base.AcceptPropertyValueChange(this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal);
            base.AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            base.AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            base.AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            base.AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }
        
        /// <summary>
        /// This mirrors accept: the _db value goes in by value and the current value by ref, so
        /// only the current value and flag can change. nullableReferencePropertyValueSetter is only
        /// forwarded to the base, because this entity has no nullable reference column.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            
            base.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DeletedItemID", ref this.deletedItemID, this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem);
            base.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            base.DiscardPropertyValueChange("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            base.DiscardPropertyValueChange("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            base.DiscardPropertyValueChange("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
        }
        
        /// <summary>
        /// No field in this class registers translation observers, so the override only forwards to
        /// the base.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }
        
        /// <summary>
        /// The object implements IEntity itself, so it returns itself rather than building a
        /// separate entity.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }
        
        /// <summary>
        /// Async setters exist only for the two reference IDs; the date and version columns have
        /// only synchronous setters. evt is passed to the base helper together with the field
        /// triple and the child view model.
        /// </summary>
        public Task SetDeletedItemIDAsync(ApplicationEvent evt, long value)
        {
            return base.SetPropertyValueReferenceAsync(evt, "DeletedItemID", ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, value);
        }
        
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return base.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        }
        
        /// <summary>
        /// The explicit IEntity.ID forwards to the inherited ID, so both names read and write the
        /// same value.
        /// </summary>
        long IEntity.ID { get { return ID; } set { ID = value; } }
        
    }
}

#pragma warning restore 1591
