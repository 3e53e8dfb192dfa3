/*
 * Holds the client view model for a link between a person and a location, together with the
 * factory that creates it and registers it by entity name. Every column keeps a current value, a
 * database copy and an equal flag, which the properties and async setters pass by reference to
 * EntityViewModel helpers; ID columns also pass their child view model. InitializeData creates the
 * location, relation, person and tenant children, and UpdateScalarDbProperties fills the fields
 * from loaded entity data. The reset, accept and discard overrides each call the base first, then
 * handle the same fields in the same order.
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
    /// Marks the class for container discovery; the attributed static Register method does the
    /// actual registration.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class Person_LocationViewModelFactory :
        EntityViewModelFactoryBase<Person_LocationViewModel>
    {
        /// <summary>
        /// Ties Person_Location.ENTITY_NAME to this factory type through the client database
        /// registration helper.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c) {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<Person_LocationViewModelFactory>(c, Person_Location.ENTITY_NAME);
        }

        /// <summary>
        /// Each call builds a new view model through the public constructor, which fixes the entity
        /// name.
        /// </summary>
        public override Person_LocationViewModel CreateEntityViewModel(EntityPathes pathes) {
            return new Person_LocationViewModel(pathes);
        }
    }

    /// <summary>
    /// Serves both as view model and as the IPerson_Location entity itself, which AsEntity relies
    /// on.
    /// </summary>
    public class Person_LocationViewModel :
        EntityViewModel,
        IPerson_Location,
        IPerson_LocationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Location child, passed with the ID into every helper for LocationID. Within this class
        /// it is handed by reference only to InitializeData, so it stays null until that runs.
        /// </summary>
        private LocationViewModel location;
        /// <summary>
        /// Value, database copy and equal flag for LocationID. Each trio must travel together into
        /// every helper, since swapping one field between columns would mix up their change state.
        /// </summary>
        private Int64 locationID = default;
        private Int64 locationID_db = default;
        private bool locationID_equal = default;
        private PersonLocationRelationViewModel locationRelation;
        /// <summary>
        /// Nullable ID, so the Nullable helper variants and the nullable discard setter handle this
        /// trio.
        /// </summary>
        private Int64? locationRelationID = default;
        private Int64? locationRelationID_db = default;
        private bool locationRelationID_equal = default;
        private PersonViewModel person;
        private Int64 personID = default;
        private Int64 personID_db = default;
        private bool personID_equal = default;
        private TenantViewModel tenant;
        private Int64 tenantID = default;
        private Int64 tenantID_db = default;
        private bool tenantID_equal = default;
        /// <summary>
        /// Columns without a child view model, handled by the plain value helpers.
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
        /// Supplies this entity's own name to the protected constructor.
        /// </summary>
        public Person_LocationViewModel(EntityPathes pathes) : this(Person_Location.ENTITY_NAME, pathes)
        { }

        [SuppressMessage("Style", "CA1018:Mark attributes with AttributeUsageAttribute", Justification = "Design")]
        [SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors", Justification = "Pattern")]
        protected Person_LocationViewModel(String entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // Value and database copy both begin at default, for instance locationID = 0 and
            // locationID_db = 0, so each flag is set true here; the field initializers alone would
            // leave it false.
            locationID_equal = true;
            locationRelationID_equal = true;
            personID_equal = true;
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            rowVersion_equal = true;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Exposes the child only for reading; nothing in this class assigns it outside
        /// InitializeData.
        /// </summary>
        public ILocationViewModel Location => location;

        public Int64 LocationID
        {
            get => locationID;
            // Setter without an ApplicationEvent; SetLocationIDAsync is the form that carries one.
            set => SetPropertyValueReference(nameof(LocationID), ref locationID, ref locationID_db, ref locationID_equal, location, value);
        }

        public IPersonLocationRelationViewModel LocationRelation => locationRelation;

        public Int64? LocationRelationID
        {
            get => locationRelationID;
            set => SetPropertyValueReferenceNullable(nameof(LocationRelationID), ref locationRelationID, ref locationRelationID_db, ref locationRelationID_equal, locationRelation, value);
        }

        public IPersonViewModel Person => person;

        public Int64 PersonID
        {
            get => personID;
            set => SetPropertyValueReference(nameof(PersonID), ref personID, ref personID_db, ref personID_equal, person, value);
        }

        public ITenantViewModel Tenant => tenant;

        /// <summary>
        /// Overriding TenantID routes base-type access to this class's tenantID trio.
        /// </summary>
        public override Int64 TenantID
        {
            get => tenantID;
            set => SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }

        public DateTime DateCreate
        {
            get => dateCreate;
            // No child view model, so the plain SetPropertyValue helper is enough.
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
        /// Forwards the explicit IEntity.ID to base.ID so both views share one stored ID.
        /// </summary>
        Int64 IEntity.ID
        {
            get => base.ID;
            set => base.ID = value;
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// After the base runs, each child is created through its factory type and stored by ref,
        /// keyed by the navigation name such as Location, not LocationID.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt) {
            base.InitializeData(evt);

            InitChildEntityViewModel<LocationViewModel, LocationViewModelFactory>(evt, nameof(Location), ref location);
            InitChildEntityViewModel<PersonLocationRelationViewModel, PersonLocationRelationViewModelFactory>(evt, nameof(LocationRelation), ref locationRelation);
            InitChildEntityViewModel<PersonViewModel, PersonViewModelFactory>(evt, nameof(Person), ref person);
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
        }

        /// <summary>
        /// Each ID is reset along with its child view model, which receives isNull; the dates and
        /// row version are reset alone.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull) {
            base.ResetAllPropertiesToDefault(evt, isNull);

            SetPropertyValueDefault(nameof(LocationID), ref locationID, ref locationID_db, ref locationID_equal);
            SetPropertyReferenceDefault(evt, location, isNull);
            SetPropertyValueDefault(nameof(LocationRelationID), ref locationRelationID, ref locationRelationID_db, ref locationRelationID_equal);
            SetPropertyReferenceDefault(evt, locationRelation, isNull);
            SetPropertyValueDefault(nameof(PersonID), ref personID, ref personID_db, ref personID_equal);
            SetPropertyReferenceDefault(evt, person, isNull);
            SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
            SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Loads entity data into the fields with forceFieldChange forwarded to every helper. Only
        /// the ID helpers also receive queryParameterUpdater and their child view model.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, IEntity entityData, bool forceFieldChange) {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            // Typed view of the incoming IEntity so each column can be read by name.
            IPerson_Location castedEntityData = CastToEntityType<IPerson_Location>(entityData);

            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(LocationID), ref locationID, ref locationID_db, ref locationID_equal, location, castedEntityData.LocationID, forceFieldChange);
            SetPropertyValueReferenceNullableDb(queryParameterUpdater, nameof(LocationRelationID), ref locationRelationID, ref locationRelationID_db, ref locationRelationID_equal, locationRelation, castedEntityData.LocationRelationID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(PersonID), ref personID, ref personID_db, ref personID_equal, person, castedEntityData.PersonID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, castedEntityData.TenantID, forceFieldChange);
            SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, castedEntityData.DateCreate, forceFieldChange);
            SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, castedEntityData.DateModify, forceFieldChange);
            SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, castedEntityData.RowVersion, forceFieldChange);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Because the current value is passed by value, accepting can alter only the database copy
        /// and the flag.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal() {
            base.AcceptAllPropertyChangesInternal();
            
            AcceptPropertyValueChange(locationID, ref locationID_db, ref locationID_equal);
            AcceptPropertyValueChange(locationRelationID, ref locationRelationID_db, ref locationRelationID_equal);
            AcceptPropertyValueChange(personID, ref personID_db, ref personID_equal);
            AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
            AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Discarding is the reverse of accepting: the database copy is passed by value, so only
        /// the current value and flag can change. The Int64 IDs use referencePropertyValueSetter,
        /// and LocationRelationID uses the nullable setter.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, Int64> referencePropertyValueSetter, Action<EntityViewModel, Int64?> nullableReferencePropertyValueSetter) {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(LocationID), ref locationID, locationID_db, ref locationID_equal, location);
            DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, nameof(LocationRelationID), ref locationRelationID, locationRelationID_db, ref locationRelationID_equal, locationRelation);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(PersonID), ref personID, personID_db, ref personID_equal, person);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
            DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Adds nothing beyond the base call.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt) {
            base.UnsubscribeAllTranslationObservers(evt);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// The instance itself is returned, so edits through the result reach this view model.
        /// </summary>
        public override IEntity AsEntity() {
            return this;
        }

        /// <summary>
        /// Returns the helper's Task unawaited, so callers must await it themselves; only the four
        /// ID columns offer async setters.
        /// </summary>
        public Task SetLocationIDAsync(ApplicationEvent evt, Int64 value) {
            return SetPropertyValueReferenceAsync(evt, nameof(LocationID), ref locationID, ref locationID_db, ref locationID_equal, location, value);
        }

        /// <summary>
        /// Null is allowed, matching the nullable LocationRelationID.
        /// </summary>
        public Task SetLocationRelationIDAsync(ApplicationEvent evt, Int64? value) {
            return SetPropertyValueReferenceNullableAsync(evt, nameof(LocationRelationID), ref locationRelationID, ref locationRelationID_db, ref locationRelationID_equal, locationRelation, value);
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
