/*
 * Keeps one link row that carries a document filter ID, a person ID and a tenant ID as an editable
 * view model. Every column has three fields: the value being edited, a copy with the suffix _db,
 * and an _equal flag for whether the two match. Loaded rows enter through
 * UpdateScalarDbProperties, and edits arrive through the property setters or the async ID setters.
 * AcceptAllPropertyChangesInternal and DiscardAllPropertyChangesInternal then settle each pair,
 * the first able to change only the _db copy and the second only the edited value. Each ID column
 * is paired with a child view model that InitializeData creates, and every helper call for an ID
 * column also gets that child.
 */
using System;
using System.Threading.Tasks;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Filtering;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.SpecialValues;
using Syretec.Client;
using Syretec.Client.Database;
using Syretec.Client.ViewModel;
using Syretec.General.Exceptions;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.General.Type;

namespace Syretec.Client.EntityViewModels
{
    public class DocumentFilter_PersonViewModel : EntityViewModel, IDocumentFilter_Person, IDocumentFilter_PersonViewModel
    {
        /// <summary>
        /// Explicit IEntity.ID forwards to the inherited ID, so reads and writes through the
        /// interface and through the view model reach the same value.
        /// </summary>
        Int64 IEntity.ID { get => this.ID; set => this.ID = value; }
    
        /// <summary>
        /// Child view model for the referenced filter. Within this class it is assigned only
        /// through the ref argument in InitializeData; every other DocumentFilterID helper call
        /// just reads it.
        /// </summary>
        private DocumentFilterViewModel documentFilter;
        private Int64 documentFilterID;
        /// <summary>
        /// Copy of DocumentFilterID as loaded or accepted. Accept passes it by reference so it can
        /// be overwritten from the edited value, while Discard passes it by value so it is only
        /// read there.
        /// </summary>
        private Int64 documentFilterID_db;
        /// <summary>
        /// Starts true because, before any load, documentFilterID and documentFilterID_db both hold
        /// the Int64 default 0.
        /// </summary>
        private Boolean documentFilterID_equal;
        /// <summary>
        /// Person and tenant follow the same pattern of a child view model plus an ID triple as the
        /// filter above.
        /// </summary>
        private PersonViewModel person;
        private Int64 personID;
        private Int64 personID_db;
        private Boolean personID_equal;
        private TenantViewModel tenant;
        private Int64 tenantID;
        private Int64 tenantID_db;
        private Boolean tenantID_equal;
        /// <summary>
        /// DateCreate, DateModify and RowVersion use the same triple but have no child view model,
        /// so they go through the plain SetPropertyValue family of helpers.
        /// </summary>
        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private Boolean dateCreate_equal;
        private DateTime dateModify;
        private DateTime dateModify_db;
        private Boolean dateModify_equal;
        private Int64 rowVersion;
        private Int64 rowVersion_db;
        private Boolean rowVersion_equal;
    
        /// <summary>
        /// Public entry point with the entity name fixed to "DocumentFilter_Person".
        /// </summary>
        public DocumentFilter_PersonViewModel(EntityPathes pathes) : this("DocumentFilter_Person", pathes)
        {
        }
        
        /// <summary>
        /// Takes the entity name as a parameter, so a derived type can reuse this field setup under
        /// another name.
        /// </summary>
        protected DocumentFilter_PersonViewModel(
                String entityName,
                EntityPathes pathes) : base(entityName, pathes)
        {
            // Every flag starts true because each value and its _db copy hold the same type
            // default before a load. That default is 0 for the IDs and RowVersion and
            // default(DateTime) for the dates, so nothing counts as pending yet.
            this.documentFilterID_equal = true;
            this.personID_equal = true;
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.rowVersion_equal = true;
        }
    
        /// <summary>
        /// Read-only. The relation is changed through DocumentFilterID, not by swapping the child.
        /// </summary>
        public IDocumentFilterViewModel DocumentFilter
        {
            get => documentFilter;
        }
        public Int64 DocumentFilterID
        {
            get => documentFilterID;
            // Reference setter: unlike the scalar setters below, it also receives the child view
            // model, so the helper sees the related object along with the raw ID.
            set => SetPropertyValueReference(nameof(DocumentFilterID), ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, value);
        }
        
        public IPersonViewModel Person
        {
            get => person;
        }
        public Int64 PersonID
        {
            get => personID;
            set => SetPropertyValueReference(nameof(PersonID), ref personID, ref personID_db, ref personID_equal, person, value);
        }
        
        public ITenantViewModel Tenant
        {
            get => tenant;
        }
        /// <summary>
        /// Overrides the base TenantID, so code typed as the base class reads and writes this
        /// class's tenantID triple.
        /// </summary>
        public override Int64 TenantID
        {
            get => tenantID;
            set => SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }
        public DateTime DateCreate
        {
            get => dateCreate;
            set => SetPropertyValue(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value);
        }
        
        public DateTime DateModify
        {
            get => dateModify;
            set => SetPropertyValue(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, value);
        }
        
        public Int64 RowVersion
        {
            get => rowVersion;
            set => SetPropertyValue(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
        }
        
        /// <summary>
        /// The base runs first, then one child view model is built per reference through its
        /// factory type and named after its navigation property. The ref argument lets the helper
        /// store the new child in the field.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            InitChildEntityViewModel<DocumentFilterViewModel, DocumentFilterViewModelFactory>(evt, nameof(DocumentFilter), ref documentFilter);
            InitChildEntityViewModel<PersonViewModel, PersonViewModelFactory>(evt, nameof(Person), ref person);
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
        }
    
        /// <summary>
        /// Resets each ID triple and then its matching child. isNull goes only to the child resets;
        /// the scalar columns are reset without it.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, Boolean isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            SetPropertyValueDefault(nameof(DocumentFilterID), ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal);
            SetPropertyReferenceDefault(evt, documentFilter, isNull);
            SetPropertyValueDefault(nameof(PersonID), ref personID, ref personID_db, ref personID_equal);
            SetPropertyReferenceDefault(evt, person, isNull);
            SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
            SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }
    
        /// <summary>
        /// Copies a loaded row into the triples. entityData is cast to IDocumentFilter_Person, and
        /// forceFieldChange is passed to every column. Only the three ID columns also get
        /// queryParameterUpdater and their child view model.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, IEntity entityData, Boolean forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            var relEntityData = CastToEntityType<IDocumentFilter_Person>(entityData);

            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(DocumentFilterID), ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, relEntityData.DocumentFilterID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(PersonID), ref personID, ref personID_db, ref personID_equal, person, relEntityData.PersonID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, relEntityData.TenantID, forceFieldChange);
            SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, relEntityData.DateCreate, forceFieldChange);
            SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, relEntityData.DateModify, forceFieldChange);
            SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, relEntityData.RowVersion, forceFieldChange);
        }
        
        /// <summary>
        /// Commits edits. Each edited value goes in by value and its _db copy and flag by
        /// reference, so only the stored copy and the flag can change. Each generic argument
        /// matches its column's type.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            AcceptPropertyValueChange<Int64>(this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal);
            AcceptPropertyValueChange<Int64>(this.personID, ref this.personID_db, ref this.personID_equal);
            AcceptPropertyValueChange<Int64>(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            AcceptPropertyValueChange<DateTime>(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            AcceptPropertyValueChange<DateTime>(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            AcceptPropertyValueChange<Int64>(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }
    
        /// <summary>
        /// Rolls edits back. The edited value and flag go by reference and the _db copy by value,
        /// so the edited value is what can change. nullableReferencePropertyValueSetter is only
        /// forwarded to the base, because every reference column here is a non-nullable Int64.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, Int64> referencePropertyValueSetter, Action<EntityViewModel, Int64?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DocumentFilterID), ref documentFilterID, documentFilterID_db, ref documentFilterID_equal, documentFilter);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(PersonID), ref personID, personID_db, ref personID_equal, person);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
            DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Adds nothing beyond the base call.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }

        /// <summary>
        /// The view model itself implements the entity interfaces, so it returns itself.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Async forms of the reference setters, which also take an ApplicationEvent. There is one
        /// per ID column and none for the scalar columns.
        /// </summary>
        public Task SetDocumentFilterIDAsync(ApplicationEvent evt, Int64 value){ return SetPropertyValueReferenceAsync(evt, nameof(DocumentFilterID), ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, this.documentFilter, value); }

        public Task SetPersonIDAsync(ApplicationEvent evt, Int64 value){ return SetPropertyValueReferenceAsync(evt, nameof(PersonID), ref personID, ref personID_db, ref personID_equal, this.person, value); }

        public Task SetTenantIDAsync(ApplicationEvent evt, Int64 value){ return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, value); }
    }
}
