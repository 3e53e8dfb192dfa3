/*
 * Client-side view models for Category and CommunicationChannel records, plus container-registered
 * factories that build CommunicationChannel and DEL_Category view models. Each scalar property is
 * held as three fields: the current value, a _db copy and an _equal flag. Every setter, reset,
 * database load, accept and discard passes that triple by reference to helpers inherited from
 * EntityViewModel. Foreign-key IDs such as ParentID and TenantID also hand their matching child
 * view model to those helpers, and InitializeData wires those children up. Every override calls
 * its base first and then handles its own class's fields, and DescriptionPlain is derived from
 * Description through a static expression registered in the constructor.
 */
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System;
using Syretec.General.Communication;
using Syretec.General.Info;
using System.Linq.Expressions;
using System.ComponentModel;
using Syretec.Composition;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Category view model with its own fields ParentID, TenantID, DateCreate, DateModify,
    /// Description, Name and RowVersion. It implements ICategory itself, so the view model also
    /// serves as the entity data that AsEntity returns.
    /// </summary>
    public class CategoryViewModel : EntityViewModel, ICategory, ICategoryViewModel
    {

        #region Constructors

        public CategoryViewModel(EntityPathes pathes)
            : this("Category", pathes) { }

        /// <summary>
        /// Subclasses can pass their own entity name, while the public constructor passes
        /// "Category". Every _equal flag is set true here, before any helper sees it. A field added
        /// to the class needs the same line, or its flag starts false, the default for bool.
        /// </summary>
        protected CategoryViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            this.parentID_equal = true;
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.description_equal = true;
            this.name_equal = true;
            this.rowVersion_equal = true;

            //--- CALCULATED PROPERTIES

            this.descriptionPlain
             = this.AddCalculatedProperty<ICategoryViewModel, string>(
                    nameof(ICategoryViewModel.DescriptionPlain),
                    descriptionPlainCalcInfo);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Read-only. It exposes the child view model that InitializeData fills, and callers write
        /// ParentID instead.
        /// </summary>
        public ICategoryViewModel Parent
        {
            get { return this.parent; }
        }

        /// <summary>
        /// Filled by InitChildEntityViewModel and passed to every ParentID helper alongside the
        /// ID's value triple.
        /// </summary>
        private CategoryViewModel parent;

        /// <summary>
        /// Nullable, so ParentID takes the Nullable helper paths
        /// (SetPropertyValueReferenceNullable, its Db and Async forms, and
        /// DiscardNullableReferencePropertyValueChange) rather than the plain reference ones
        /// TenantID uses.
        /// </summary>
        private Nullable<long> parentID;

        public Nullable<long> ParentID
        {
            get { return this.parentID; }
            // Passes the current value, _db copy and _equal flag by reference, together with the
            // parent view model, to the nullable reference helper.
            set { this.SetPropertyValueReferenceNullable(nameof(this.ParentID), ref parentID, ref parentID_db, ref parentID_equal, this.parent, value); }
        }

        public ITenantViewModel Tenant
        {
            get { return this.tenant; }
        }

        private TenantViewModel tenant;

        /// <summary>
        /// Overrides a TenantID declared on the base. Because the value is a required long, every
        /// TenantID path here uses the non-nullable reference helpers.
        /// </summary>
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.SetPropertyValueReference(nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, value); }
        }

        private long tenantID;

        /// <summary>
        /// Plain scalar properties like this one go through SetPropertyValue with only the value
        /// triple, and no child view model is involved.
        /// </summary>
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.SetPropertyValue(nameof(this.DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); }
        }

        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.SetPropertyValue(nameof(this.DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, value); }
        }

        public string Description
        {
            get { return this.description; }
            set { this.SetPropertyValue(nameof(this.Description), ref description, ref description_db, ref description_equal, value); }
        }

        public string Name
        {
            get { return this.name; }
            set { this.SetPropertyValue(nameof(this.Name), ref name, ref name_db, ref name_equal, value); }
        }

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.SetPropertyValue(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
        }

        /// <summary>
        /// Read-only. The value is the Result of the calculated-property object built in the
        /// constructor, so it follows Description through descriptionPlainCalcInfo rather than a
        /// stored field.
        /// </summary>
        public string DescriptionPlain
        {
            get { return this.descriptionPlain.Result; }
        }

        #endregion Properties

        #region Initialization

        /// <summary>
        /// Calls base first, then attaches the child view models: Parent through
        /// CategoryViewModelFactory and Tenant through TenantViewModelFactory, each written into
        /// its field by ref. Parent uses this same view model type, so one category refers to
        /// another category as its parent.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            //--- CHILD ENTITY VIEW MODELS

            this.InitChildEntityViewModel<CategoryViewModel, CategoryViewModelFactory>(evt, nameof(this.Parent), ref this.parent);
            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(this.Tenant), ref this.tenant);
        }

        /// <summary>
        /// The _db and _equal fields for ParentID and TenantID sit here, while their current values
        /// are declared next to the properties above.
        /// </summary>
        private Nullable<long> parentID_db;
        private bool parentID_equal;

        private long tenantID_db;
        private bool tenantID_equal;

        private System.DateTime dateCreate;
        private System.DateTime dateCreate_db;
        private bool dateCreate_equal;

        private System.DateTime dateModify;
        private System.DateTime dateModify_db;
        private bool dateModify_equal;

        private string description;
        private string description_db;
        private bool description_equal;

        private string name;
        private string name_db;
        private bool name_equal;

        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;

        /// <summary>
        /// Clears each own property after the base reset. ID properties are reset in two steps:
        /// first the value triple, then the child view model with the caller's isNull flag. Plain
        /// scalars need only the first step.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            this.SetPropertyValueDefault(nameof(this.ParentID), ref parentID, ref parentID_db, ref parentID_equal);
            this.SetPropertyReferenceDefault(evt, this.parent, isNull);

            this.SetPropertyValueDefault(nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
            this.SetPropertyValueDefault(nameof(this.DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            this.SetPropertyValueDefault(nameof(this.DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
            this.SetPropertyValueDefault(nameof(this.Description), ref description, ref description_db, ref description_equal);
            this.SetPropertyValueDefault(nameof(this.Name), ref name, ref name_db, ref name_equal);
            this.SetPropertyValueDefault(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Copies loaded entity data into the fields. The data is cast to ICategory once and each
        /// column is read from that cast. Reference IDs also receive queryParameterUpdater and
        /// their child view model, and forceFieldChange reaches every helper unchanged.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            var castedEntityData = base.CastToEntityType<ICategory>(entityData);
            
            this.SetPropertyValueReferenceNullableDb(queryParameterUpdater, nameof(this.ParentID), ref parentID, ref parentID_db, ref parentID_equal, this.parent, castedEntityData.ParentID, forceFieldChange);
            this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, castedEntityData.TenantID, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, castedEntityData.DateCreate, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, castedEntityData.DateModify, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.Description), ref description, ref description_db, ref description_equal, castedEntityData.Description, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.Name), ref name, ref name_db, ref name_equal, castedEntityData.Name, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, castedEntityData.RowVersion, forceFieldChange);
        }

        #endregion Initialization

        #region Transaction Handling

        /// <summary>
        /// For each field, the current value is passed by value while the _db copy and _equal flag
        /// go by reference. The current value is therefore the source, and only the stored copy and
        /// flag can be written. A field left out here would keep its old _db copy after an accept.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            this.AcceptPropertyValueChange(parentID, ref parentID_db, ref parentID_equal);
            this.AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
            this.AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            this.AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            this.AcceptPropertyValueChange(description, ref description_db, ref description_equal);
            this.AcceptPropertyValueChange(name, ref name_db, ref name_equal);
            this.AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Mirror of accept. The _db copy is passed by value and the current value by reference, so
        /// discard can only write the current value back from the stored one. ID fields use helpers
        /// that also take the caller's setter delegate and the child view model: ParentID gets the
        /// nullable setter and TenantID the long one.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, Nullable<long>> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            this.DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, nameof(this.ParentID), ref parentID, this.parentID_db, ref parentID_equal, this.parent);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.TenantID), ref tenantID, this.tenantID_db, ref tenantID_equal, this.tenant);
            this.DiscardPropertyValueChange(nameof(this.DateCreate), ref dateCreate, this.dateCreate_db, ref dateCreate_equal);
            this.DiscardPropertyValueChange(nameof(this.DateModify), ref dateModify, this.dateModify_db, ref dateModify_equal);
            this.DiscardPropertyValueChange(nameof(this.Description), ref description, this.description_db, ref description_equal);
            this.DiscardPropertyValueChange(nameof(this.Name), ref name, this.name_db, ref name_equal);
            this.DiscardPropertyValueChange(nameof(this.RowVersion), ref rowVersion, this.rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Adds nothing to the base call, and this class subscribes no translation observers of its
        /// own.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }

        #endregion Transaction Handling

        /// <summary>
        /// Returns the view model itself, which works because the class implements IEntity
        /// directly.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// The explicit interface property reads and writes straight to the base ID.
        /// </summary>
        long IEntity.ID
        {

            get { return base.ID; }
            set { base.ID = value; }
        }

        /// <summary>
        /// Async counterpart of the ParentID setter. It also takes the ApplicationEvent, uses the
        /// nullable async helper and returns that helper's task.
        /// </summary>
        public System.Threading.Tasks.Task SetParentIDAsync(ApplicationEvent evt, long? value)
        {
            return this.SetPropertyValueReferenceNullableAsync(evt, nameof(this.ParentID), ref parentID, ref parentID_db, ref parentID_equal, this.parent, value);
        }

        /// <summary>
        /// Async counterpart of the TenantID setter, using the non-nullable async helper and
        /// returning its task.
        /// </summary>
        public System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return this.SetPropertyValueReferenceAsync(evt, nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, value);
        }

        #region Calculated properties

        /// <summary>
        /// Static, so all instances share one expression. Static initializers run before any
        /// instance constructor, so the constructor can already pass this to AddCalculatedProperty.
        /// The expression feeds vm.Description to GetPlainTextFormDocumentString.
        /// </summary>
        private static ExpressionInfo<ICategoryViewModel, string> descriptionPlainCalcInfo
         = new ExpressionInfo<ICategoryViewModel, string>((vm) => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));

        /// <summary>
        /// Assigned once in the constructor and read through Result by DescriptionPlain.
        /// </summary>
        private readonly EntityViewModelCalculatedProperty<ICategoryViewModel, string> descriptionPlain;

        #endregion
    }
    /* Client.Database entity view model factory class for CommunicationChannel entities: */
    [ContainerRegistrationInfoClassAttribute()]
    public class CommunicationChannelViewModelFactory : EntityViewModelFactoryBase<CommunicationChannelViewModel>
    {
        /// <summary>
        /// Hides the base class's static Register with new, and registers this factory under the
        /// CommunicationChannel.ENTITY_NAME constant.
        /// </summary>
        [ContainerRegisterMethodAttribute()]
        public new static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<CommunicationChannelViewModelFactory>(c, CommunicationChannel.ENTITY_NAME);
        }

        /// <summary>
        /// Builds a fresh view model from the given pathes on every call, and the public
        /// constructor supplies the entity name.
        /// </summary>
        public override CommunicationChannelViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new CommunicationChannelViewModel(pathes);
        }
    }

    /// <summary>
    /// Uses the same three-field scheme as the category view model for TenantID, DateCreate,
    /// DateModify, Definition, Description, Name, RowVersion and Type. Tenant is its only child
    /// view model, and there is no parent reference.
    /// </summary>
    public class CommunicationChannelViewModel : EntityViewModel, ICommunicationChannel, ICommunicationChannelViewModel
    {

        #region Constructors

        public CommunicationChannelViewModel(EntityPathes pathes)
            : this("CommunicationChannel", pathes) { }

        /// <summary>
        /// Eight _equal flags start true, one per own scalar field. Definition and Type are the
        /// fields that categories lack.
        /// </summary>
        protected CommunicationChannelViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.definition_equal = true;
            this.description_equal = true;
            this.name_equal = true;
            this.rowVersion_equal = true;
            this.type_equal = true;

            //--- CALCULATED PROPERTIES

            this.descriptionPlain
             = this.AddCalculatedProperty<ICommunicationChannelViewModel, string>(
                    nameof(ICommunicationChannelViewModel.DescriptionPlain),
                    descriptionPlainCalcInfo);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Exposes the tenant child view model set in InitializeData, and TenantID is the writable
        /// side.
        /// </summary>
        public ITenantViewModel Tenant
        {
            get { return this.tenant; }
        }

        private TenantViewModel tenant;

        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.SetPropertyValueReference(nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, value); }
        }

        private long tenantID;

        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.SetPropertyValue(nameof(this.DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); }
        }

        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.SetPropertyValue(nameof(this.DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, value); }
        }

        public string Definition
        {
            get { return this.definition; }
            set { this.SetPropertyValue(nameof(this.Definition), ref definition, ref definition_db, ref definition_equal, value); }
        }

        public string Description
        {
            get { return this.description; }
            set { this.SetPropertyValue(nameof(this.Description), ref description, ref description_db, ref description_equal, value); }
        }

        public string Name
        {
            get { return this.name; }
            set { this.SetPropertyValue(nameof(this.Name), ref name, ref name_db, ref name_equal, value); }
        }

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.SetPropertyValue(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
        }

        /// <summary>
        /// Enum-typed field that goes through the same plain SetPropertyValue path as the strings
        /// and dates.
        /// </summary>
        public Syretec.General.Communication.CommunicationChannelType Type
        {
            get { return this.type; }
            set { this.SetPropertyValue(nameof(this.Type), ref type, ref type_db, ref type_equal, value); }
        }

        public string DescriptionPlain
        {
            get { return this.descriptionPlain.Result; }
        }

        #endregion Properties

        #region Initialization

        /// <summary>
        /// Only Tenant is attached as a child, through TenantViewModelFactory, after the base
        /// initialization.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            //--- CHILD ENTITY VIEW MODELS

            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(this.Tenant), ref this.tenant);
        }

        private long tenantID_db;
        private bool tenantID_equal;

        private System.DateTime dateCreate;
        private System.DateTime dateCreate_db;
        private bool dateCreate_equal;

        private System.DateTime dateModify;
        private System.DateTime dateModify_db;
        private bool dateModify_equal;

        private string definition;
        private string definition_db;
        private bool definition_equal;

        private string description;
        private string description_db;
        private bool description_equal;

        private string name;
        private string name_db;
        private bool name_equal;

        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;

        private Syretec.General.Communication.CommunicationChannelType type;
        private Syretec.General.Communication.CommunicationChannelType type_db;
        private bool type_equal;

        /// <summary>
        /// Uses the same two-step reset as categories, done only for TenantID. The other seven
        /// fields are plain scalars and reset in one step.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            this.SetPropertyValueDefault(nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
            this.SetPropertyValueDefault(nameof(this.DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            this.SetPropertyValueDefault(nameof(this.DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
            this.SetPropertyValueDefault(nameof(this.Definition), ref definition, ref definition_db, ref definition_equal);
            this.SetPropertyValueDefault(nameof(this.Description), ref description, ref description_db, ref description_equal);
            this.SetPropertyValueDefault(nameof(this.Name), ref name, ref name_db, ref name_equal);
            this.SetPropertyValueDefault(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
            this.SetPropertyValueDefault(nameof(this.Type), ref type, ref type_db, ref type_equal);
        }

        /// <summary>
        /// Reads the loaded row cast to ICommunicationChannel. TenantID is the only field that
        /// receives queryParameterUpdater and a child view model, and the other seven use
        /// SetPropertyValueDB.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            var castedEntityData = base.CastToEntityType<ICommunicationChannel>(entityData);
            
            this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, castedEntityData.TenantID, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, castedEntityData.DateCreate, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, castedEntityData.DateModify, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.Definition), ref definition, ref definition_db, ref definition_equal, castedEntityData.Definition, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.Description), ref description, ref description_db, ref description_equal, castedEntityData.Description, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.Name), ref name, ref name_db, ref name_equal, castedEntityData.Name, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, castedEntityData.RowVersion, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.Type), ref type, ref type_db, ref type_equal, castedEntityData.Type, forceFieldChange);
        }

        #endregion Initialization

        #region Transaction Handling

        /// <summary>
        /// Accepts all eight own fields after the base accept, current value as source and _db copy
        /// as target.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            this.AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
            this.AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            this.AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            this.AcceptPropertyValueChange(definition, ref definition_db, ref definition_equal);
            this.AcceptPropertyValueChange(description, ref description_db, ref description_equal);
            this.AcceptPropertyValueChange(name, ref name_db, ref name_equal);
            this.AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
            this.AcceptPropertyValueChange(type, ref type_db, ref type_equal);
        }

        /// <summary>
        /// Only the non-nullable reference setter is used, since this entity has no nullable
        /// reference ID. The nullable setter is still forwarded to the base.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, Nullable<long>> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.TenantID), ref tenantID, this.tenantID_db, ref tenantID_equal, this.tenant);
            this.DiscardPropertyValueChange(nameof(this.DateCreate), ref dateCreate, this.dateCreate_db, ref dateCreate_equal);
            this.DiscardPropertyValueChange(nameof(this.DateModify), ref dateModify, this.dateModify_db, ref dateModify_equal);
            this.DiscardPropertyValueChange(nameof(this.Definition), ref definition, this.definition_db, ref definition_equal);
            this.DiscardPropertyValueChange(nameof(this.Description), ref description, this.description_db, ref description_equal);
            this.DiscardPropertyValueChange(nameof(this.Name), ref name, this.name_db, ref name_equal);
            this.DiscardPropertyValueChange(nameof(this.RowVersion), ref rowVersion, this.rowVersion_db, ref rowVersion_equal);
            this.DiscardPropertyValueChange(nameof(this.Type), ref type, this.type_db, ref type_equal);
        }

        /// <summary>
        /// Defers entirely to the base, with no observers of its own to remove.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }

        #endregion Transaction Handling

        /// <summary>
        /// Returns itself as the entity, as the category view model does.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Explicit IEntity.ID forwards both reads and writes to the base ID.
        /// </summary>
        long IEntity.ID
        {

            get { return base.ID; }
            set { base.ID = value; }
        }

        /// <summary>
        /// Async TenantID setter that takes the ApplicationEvent and returns the reference helper's
        /// task.
        /// </summary>
        public System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return this.SetPropertyValueReferenceAsync(evt, nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, value);
        }

        #region Calculated properties

        /// <summary>
        /// The same static Description-to-plain-text expression as for categories, typed to
        /// ICommunicationChannelViewModel and shared by all instances.
        /// </summary>
        private static ExpressionInfo<ICommunicationChannelViewModel, string> descriptionPlainCalcInfo
         = new ExpressionInfo<ICommunicationChannelViewModel, string>((vm) => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));

        /// <summary>
        /// Created in the constructor and read by DescriptionPlain.
        /// </summary>
        private readonly EntityViewModelCalculatedProperty<ICommunicationChannelViewModel, string> descriptionPlain;

        #endregion
    }
    /* Client.Database entity view model factory class for DEL_Category entities: */
    [ContainerRegistrationInfoClassAttribute()]
    public class DEL_CategoryViewModelFactory : EntityViewModelFactoryBase<DEL_CategoryViewModel>
    {
        /// <summary>
        /// Registers the DEL_Category factory under the DEL_Category.ENTITY_NAME constant, hiding
        /// the base static Register.
        /// </summary>
        [ContainerRegisterMethodAttribute()]
        public new static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_CategoryViewModelFactory>(c, DEL_Category.ENTITY_NAME);
        }

        /// <summary>
        /// Returns a new DEL_CategoryViewModel for the given pathes on each call.
        /// </summary>
        public override DEL_CategoryViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DEL_CategoryViewModel(pathes);
        }
    }
}
