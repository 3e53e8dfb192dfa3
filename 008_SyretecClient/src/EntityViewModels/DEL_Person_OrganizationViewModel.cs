/*
 * Keeps one person-to-organization link row as an editable view model, holding three fields per
 * column: the current value, a `_db` copy and an `_equal` flag. Setters and the base-class
 * lifecycle hooks hand all three to base helpers by reference, so each helper can update them
 * together. `InitializeData` must run first, because it fills the `person` and `tenant` child view
 * models that the ID setters and resets pass along. Entity data enters through
 * `UpdateScalarDbProperties`. The accept and discard hooks then reconcile current values with the
 * `_db` copies.
 */
using System;
using System.Threading.Tasks;
using Syretec.Database;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.Database.Entities;

namespace Syretec.Client.EntityViewModels
{
    public class DEL_Person_OrganizationViewModel : EntityViewModel, IDEL_Person_Organization, IDEL_Person_OrganizationViewModel
    {
        /// <summary>
        /// Child view model for the linked person. It stays null until `InitializeData` fills it,
        /// and `PersonID` writes pass it along.
        /// </summary>
        private DEL_PersonViewModel person;
        private long personID;
        private long personID_db;
        /// <summary>
        /// Each `_equal` flag describes its pair of fields. The constructor sets every flag to
        /// true, matching the two fields' identical default values.
        /// </summary>
        private bool personID_equal;
        private TenantViewModel tenant;
        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;
        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private bool dateCreate_equal;
        private DateTime dateModify;
        private DateTime dateModify_db;
        private bool dateModify_equal;
        private long organizationID;
        private long organizationID_db;
        private bool organizationID_equal;
        private long? organizationRelationID;
        private long? organizationRelationID_db;
        private bool organizationRelationID_equal;
        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;

        public DEL_Person_OrganizationViewModel(EntityPathes pathes)
            : this("DEL_Person_Organization", pathes)
        {
        }

        /// <summary>
        /// The protected overload takes an entity name. The public constructor passes the fixed
        /// name "DEL_Person_Organization" to it.
        /// </summary>
        protected DEL_Person_OrganizationViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            personID_equal = true;
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            organizationID_equal = true;
            organizationRelationID_equal = true;
            rowVersion_equal = true;
        }

        /// <summary>
        /// Read-only. The child is replaced only through `InitializeData`, not by callers.
        /// </summary>
        public IDEL_PersonViewModel Person
        {
            get => person;
        }

        public long PersonID
        {
            get => personID;
            // Uses the reference variant of the helper, which also receives the `person` child, so
            // a change of ID can involve the linked view model.
            set => SetPropertyValueReference("PersonID", ref personID, ref personID_db, ref personID_equal, person, value);
        }

        public ITenantViewModel Tenant
        {
            get => tenant;
        }

        /// <summary>
        /// Overrides the base `TenantID`, and writes go through the same reference helper with the
        /// `tenant` child.
        /// </summary>
        public override long TenantID
        {
            get => tenantID;
            set => SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }

        public DateTime DateCreate
        {
            get => dateCreate;
            set => SetPropertyValue("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value);
        }

        public DateTime DateModify
        {
            get => dateModify;
            set => SetPropertyValue("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value);
        }

        public long OrganizationID
        {
            get => organizationID;
            set => SetPropertyValue("OrganizationID", ref organizationID, ref organizationID_db, ref organizationID_equal, value);
        }

        /// <summary>
        /// Nullable, unlike `OrganizationID`. Resets, loads and discards treat it as a plain value,
        /// not as a reference with a child view model.
        /// </summary>
        public long? OrganizationRelationID
        {
            get => organizationRelationID;
            set => SetPropertyValue("OrganizationRelationID", ref organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal, value);
        }

        public long RowVersion
        {
            get => rowVersion;
            set => SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
        }

        /// <summary>
        /// Runs the base setup first. It then builds the `Person` and `Tenant` children through
        /// their registered factories and stores them into the fields by reference.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            InitChildEntityViewModel<DEL_PersonViewModel, DEL_PersonViewModelFactory>(evt, "Person", ref person);
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
        }

        /// <summary>
        /// Resets every column's current value, `_db` copy and flag. Each reference child is reset
        /// with `isNull` right after its ID.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);
            SetPropertyValueDefault("PersonID", ref personID, ref personID_db, ref personID_equal);
            SetPropertyReferenceDefault(evt, person, isNull);
            SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
            SetPropertyValueDefault("OrganizationID", ref organizationID, ref organizationID_db, ref organizationID_equal);
            SetPropertyValueDefault("OrganizationRelationID", ref organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal);
            SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Casts the incoming entity to this entity's interface. Each column then gets loaded
        /// through a `Db` helper, and `forceFieldChange` is forwarded to every one of them.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            IDEL_Person_Organization castEntityData = CastToEntityType<IDEL_Person_Organization>(entityData);
            // Only the two reference columns receive `queryParameterUpdater`, together with their
            // child view models.
            SetPropertyValueReferenceDb(queryParameterUpdater, "PersonID", ref personID, ref personID_db, ref personID_equal, person, castEntityData.PersonID, forceFieldChange);
            // `TenantID`, `DateCreate`, `DateModify` and `RowVersion` are read through an
            // `IEntity` cast, so those values come from the `IEntity` members of the entity data.
            SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, ((IEntity)castEntityData).TenantID, forceFieldChange);
            SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, ((IEntity)castEntityData).DateCreate, forceFieldChange);
            SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, ((IEntity)castEntityData).DateModify, forceFieldChange);
            SetPropertyValueDB("OrganizationID", ref organizationID, ref organizationID_db, ref organizationID_equal, castEntityData.OrganizationID, forceFieldChange);
            SetPropertyValueDB("OrganizationRelationID", ref organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal, castEntityData.OrganizationRelationID, forceFieldChange);
            SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, ((IEntity)castEntityData).RowVersion, forceFieldChange);
        }

        /// <summary>
        /// Passes each current value and its `_db`/`_equal` fields to the base accept helper, after
        /// the base class has handled its own fields.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            AcceptPropertyValueChange(personID, ref personID_db, ref personID_equal);
            AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
            AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            AcceptPropertyValueChange(organizationID, ref organizationID_db, ref organizationID_equal);
            AcceptPropertyValueChange(organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal);
            AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Here the `_db` value is passed by value and the current value by reference, so the
        /// helper reads the stored copy and writes the current one. Only
        /// `referencePropertyValueSetter` is used for this entity's columns; the nullable setter is
        /// only forwarded to the base.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "PersonID", ref personID, personID_db, ref personID_equal, person);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
            DiscardPropertyValueChange("OrganizationID", ref organizationID, organizationID_db, ref organizationID_equal);
            DiscardPropertyValueChange("OrganizationRelationID", ref organizationRelationID, organizationRelationID_db, ref organizationRelationID_equal);
            DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Only delegates to the base implementation.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }

        /// <summary>
        /// The view model implements the entity interface itself, so it returns itself rather than
        /// a separate entity object.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Async counterpart of the `PersonID` setter. It also takes an `ApplicationEvent`, which
        /// the synchronous setter does not.
        /// </summary>
        public Task SetPersonIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, "PersonID", ref personID, ref personID_db, ref personID_equal, person, value);
        }

        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }

        /// <summary>
        /// Explicit `IEntity.ID` implementation that reads and writes the base class's `ID`.
        /// </summary>
        long IEntity.ID { get => base.ID; set => base.ID = value; }
    }
}
