/*
 * Tracks one link between a person and a communication channel on the client. Each column is held
 * as three fields: the current value, the last value taken from the database, and an equal flag.
 * Setters hand those fields by reference to EntityViewModel helpers, and ID columns also pass
 * their child view model. InitializeData builds the four child view models through their
 * factories, and UpdateScalarDbProperties loads entity data into the database side. The reset,
 * accept and discard overrides walk the same fields in the same order, each after its base call,
 * and AsEntity returns the instance itself as the entity.
 */
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Client;
using Syretec.Client.ViewModel;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Implements the plain entity interface as well as the view-model interface, so the same
    /// object can be handed wherever IPerson_CommunicationChannel is expected.
    /// </summary>
    public class Person_CommunicationChannelViewModel :
        EntityViewModel,
        IPerson_CommunicationChannel,
        IPerson_CommunicationChannelViewModel
    {
        #region Private Fields

        /// <summary>
        /// Child view model behind CommunicationChannelID. The field has no initializer, and within
        /// this class only InitializeData receives it by reference. Every setter, reset, load and
        /// discard helper for the ID gets this object alongside the ID trio.
        /// </summary>
        private CommunicationChannelViewModel communicationChannel;
        /// <summary>
        /// Current value, database copy and equal flag for the channel ID. The same three-field
        /// pattern repeats for every column below. Each helper call must get the trio of one
        /// column, or the change state of one column would be written into another.
        /// </summary>
        private Int64 communicationChannelID = default;
        private Int64 communicationChannelID_db = default;
        private bool communicationChannelID_equal = default;
        private PersonCommunicationChannelRelationViewModel communicationChannelRelation;
        /// <summary>
        /// Nullable, so this trio goes through the Nullable variants of the set, load and discard
        /// helpers, and null is a legal value here, unlike the three Int64 IDs.
        /// </summary>
        private Int64? communicationChannelRelationID = default;
        private Int64? communicationChannelRelationID_db = default;
        private bool communicationChannelRelationID_equal = default;
        private PersonViewModel person;
        private Int64 personID = default;
        private Int64 personID_db = default;
        private bool personID_equal = default;
        private TenantViewModel tenant;
        private Int64 tenantID = default;
        private Int64 tenantID_db = default;
        private bool tenantID_equal = default;
        /// <summary>
        /// The date and row-version trios have no child view model, so their helpers take no
        /// reference argument.
        /// </summary>
        private DateTime dateCreate = default;
        private DateTime dateCreate_db = default;
        private bool dateCreate_equal = default;
        private DateTime dateModify = default;
        private DateTime dateModify_db = default;
        private bool dateModify_equal = default;
        private Int64 rowVersion = default;
        private Int64 rowVersion_db = default;
        private bool rowVersion_equal = default;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Chains to the protected constructor with this entity's own name. A subclass can use the
        /// protected constructor to supply a different name.
        /// </summary>
        public Person_CommunicationChannelViewModel(EntityPathes pathes) : this(Person_CommunicationChannel.ENTITY_NAME, pathes)
        { }

        [SuppressMessage("Style", "CA1018:Mark attributes with AttributeUsageAttribute", Justification = "Design")]
        [SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors", Justification = "Pattern")]
        protected Person_CommunicationChannelViewModel(String entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // A fresh instance has each value and its database copy at default, for example
            // communicationChannelID = 0 and communicationChannelID_db = 0, so every flag starts
            // true. The field initializers alone would leave the flags false.
            communicationChannelID_equal = true;
            communicationChannelRelationID_equal = true;
            personID_equal = true;
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            rowVersion_equal = true;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Read-only view of the child. Setting CommunicationChannelID does not assign this field
        /// here; it only passes the child to the helper.
        /// </summary>
        public ICommunicationChannelViewModel CommunicationChannel => communicationChannel;

        public Int64 CommunicationChannelID
        {
            get => communicationChannelID;
            // Synchronous setter with no ApplicationEvent; SetCommunicationChannelIDAsync is the
            // variant that carries one.
            set => SetPropertyValueReference(nameof(CommunicationChannelID), ref communicationChannelID, ref communicationChannelID_db, ref communicationChannelID_equal, communicationChannel, value);
        }

        public IPersonCommunicationChannelRelationViewModel CommunicationChannelRelation => communicationChannelRelation;

        public Int64? CommunicationChannelRelationID
        {
            get => communicationChannelRelationID;
            set => SetPropertyValueReferenceNullable(nameof(CommunicationChannelRelationID), ref communicationChannelRelationID, ref communicationChannelRelationID_db, ref communicationChannelRelationID_equal, communicationChannelRelation, value);
        }

        public IPersonViewModel Person => person;

        public Int64 PersonID
        {
            get => personID;
            set => SetPropertyValueReference(nameof(PersonID), ref personID, ref personID_db, ref personID_equal, person, value);
        }

        public ITenantViewModel Tenant => tenant;

        /// <summary>
        /// Override, so reads and writes of TenantID made through the base type also use this
        /// class's tenantID trio.
        /// </summary>
        public override Int64 TenantID
        {
            get => tenantID;
            set => SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }

        /// <summary>
        /// Plain SetPropertyValue is used because no child view model stands behind the date and
        /// version columns.
        /// </summary>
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
        /// Explicit IEntity implementation that forwards to base.ID, so the interface and the view
        /// model share one ID value.
        /// </summary>
        Int64 IEntity.ID
        {
            get => base.ID;
            set => base.ID = value;
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Base initialization runs first, and then each child is built through its factory type
        /// and stored via ref. The name passed is the navigation property, such as
        /// CommunicationChannel, not the ID property.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt) {
            base.InitializeData(evt);

            InitChildEntityViewModel<CommunicationChannelViewModel, CommunicationChannelViewModelFactory>(evt, nameof(CommunicationChannel), ref communicationChannel);
            InitChildEntityViewModel<PersonCommunicationChannelRelationViewModel, PersonCommunicationChannelRelationViewModelFactory>(evt, nameof(CommunicationChannelRelation), ref communicationChannelRelation);
            InitChildEntityViewModel<PersonViewModel, PersonViewModelFactory>(evt, nameof(Person), ref person);
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
        }

        /// <summary>
        /// Each ID trio is reset together with its child view model, which also receives isNull;
        /// the three plain columns have no child to reset.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull) {
            base.ResetAllPropertiesToDefault(evt, isNull);

            SetPropertyValueDefault(nameof(CommunicationChannelID), ref communicationChannelID, ref communicationChannelID_db, ref communicationChannelID_equal);
            SetPropertyReferenceDefault(evt, communicationChannel, isNull);
            SetPropertyValueDefault(nameof(CommunicationChannelRelationID), ref communicationChannelRelationID, ref communicationChannelRelationID_db, ref communicationChannelRelationID_equal);
            SetPropertyReferenceDefault(evt, communicationChannelRelation, isNull);
            SetPropertyValueDefault(nameof(PersonID), ref personID, ref personID_db, ref personID_equal);
            SetPropertyReferenceDefault(evt, person, isNull);
            SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
            SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Pushes a loaded row into the fields through the helpers, forwarding forceFieldChange
        /// unchanged to each. Only the four ID helpers receive queryParameterUpdater and a child
        /// view model; the date and version helpers get neither.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, IEntity entityData, bool forceFieldChange) {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            // Gives typed access to each column of the incoming IEntity by name.
            IPerson_CommunicationChannel castedEntityData = CastToEntityType<IPerson_CommunicationChannel>(entityData);

            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(CommunicationChannelID), ref communicationChannelID, ref communicationChannelID_db, ref communicationChannelID_equal, communicationChannel, castedEntityData.CommunicationChannelID, forceFieldChange);
            SetPropertyValueReferenceNullableDb(queryParameterUpdater, nameof(CommunicationChannelRelationID), ref communicationChannelRelationID, ref communicationChannelRelationID_db, ref communicationChannelRelationID_equal, communicationChannelRelation, castedEntityData.CommunicationChannelRelationID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(PersonID), ref personID, ref personID_db, ref personID_equal, person, castedEntityData.PersonID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, castedEntityData.TenantID, forceFieldChange);
            SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, castedEntityData.DateCreate, forceFieldChange);
            SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, castedEntityData.DateModify, forceFieldChange);
            SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, castedEntityData.RowVersion, forceFieldChange);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// The current value goes in by value while the database copy and flag go by reference.
        /// Accepting can therefore change only the _db field and the flag, never the value that the
        /// properties return.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal() {
            base.AcceptAllPropertyChangesInternal();
            
            AcceptPropertyValueChange(communicationChannelID, ref communicationChannelID_db, ref communicationChannelID_equal);
            AcceptPropertyValueChange(communicationChannelRelationID, ref communicationChannelRelationID_db, ref communicationChannelRelationID_equal);
            AcceptPropertyValueChange(personID, ref personID_db, ref personID_equal);
            AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
            AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Mirror of accepting: the current value and flag go by reference and the database copy by
        /// value, so discarding can change only the current value and flag. The Int64 IDs use
        /// referencePropertyValueSetter, and the nullable relation ID uses
        /// nullableReferencePropertyValueSetter.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, Int64> referencePropertyValueSetter, Action<EntityViewModel, Int64?> nullableReferencePropertyValueSetter) {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(CommunicationChannelID), ref communicationChannelID, communicationChannelID_db, ref communicationChannelID_equal, communicationChannel);
            DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, nameof(CommunicationChannelRelationID), ref communicationChannelRelationID, communicationChannelRelationID_db, ref communicationChannelRelationID_equal, communicationChannelRelation);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(PersonID), ref personID, personID_db, ref personID_equal, person);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
            DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Only forwards to the base; no field of this class is unsubscribed here.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt) {
            base.UnsubscribeAllTranslationObservers(evt);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Returns this instance, not a copy, so a change made through the returned entity is a
        /// change to this view model.
        /// </summary>
        public override IEntity AsEntity() {
            return this;
        }

        /// <summary>
        /// Returns the helper's Task without awaiting it, so a caller must await it to observe
        /// completion. Only the four reference IDs have async setters.
        /// </summary>
        public Task SetCommunicationChannelIDAsync(ApplicationEvent evt, Int64 value) {
            return SetPropertyValueReferenceAsync(evt, nameof(CommunicationChannelID), ref communicationChannelID, ref communicationChannelID_db, ref communicationChannelID_equal, communicationChannel, value);
        }

        /// <summary>
        /// Accepts null, matching the nullable relation ID and its Nullable helper.
        /// </summary>
        public Task SetCommunicationChannelRelationIDAsync(ApplicationEvent evt, Int64? value) {
            return SetPropertyValueReferenceNullableAsync(evt, nameof(CommunicationChannelRelationID), ref communicationChannelRelationID, ref communicationChannelRelationID_db, ref communicationChannelRelationID_equal, communicationChannelRelation, value);
        }

        public Task SetPersonIDAsync(ApplicationEvent evt, Int64 value) {
            return SetPropertyValueReferenceAsync(evt, nameof(PersonID), ref personID, ref personID_db, ref personID_equal, person, value);
        }

        public Task SetTenantIDAsync(ApplicationEvent evt, Int64 value) {
            return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }

        #endregion Public Methods
    }
}
