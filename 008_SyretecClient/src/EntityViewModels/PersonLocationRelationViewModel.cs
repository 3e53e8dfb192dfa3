/*
 * Pairs a container-registered factory with the client view model for a person-to-location
 * relation record. At registration, the factory is recorded against
 * PersonLocationRelation.ENTITY_NAME. Its CreateEntityViewModel later builds one view model per
 * EntityPathes. The view model keeps a current value, a _db value and an _equal flag for each of
 * six columns. It passes them by ref to inherited helpers for setting, loading from an entity,
 * accepting, discarding and resetting. TenantID additionally drags along a tenant child view model
 * created in InitializeData.
 */
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Database;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Carries the container registration attribute; its static Register method is the entry point
    /// that records the factory.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class PersonLocationRelationViewModelFactory : EntityViewModelFactoryBase<PersonLocationRelationViewModel>
    {
        #region Methods ################################################################################################

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Keys the registration on PersonLocationRelation.ENTITY_NAME, whereas the view
            // model's public constructor hands its base the literal "PersonLocationRelation".
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<PersonLocationRelationViewModelFactory>(c, PersonLocationRelation.ENTITY_NAME);
        }

        public override PersonLocationRelationViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            // Builds a fresh view model per call and forwards pathes without inspecting it; the
            // factory keeps no state.
            return new PersonLocationRelationViewModel(pathes);
        }

        #endregion Methods ###########################################################################################
    }

    /// <summary>
    /// Acts as both the entity and its view model, which is why AsEntity can hand back this and the
    /// calculated DescriptionPlain expression can be typed against
    /// IPersonLocationRelationViewModel.
    /// </summary>
    public class PersonLocationRelationViewModel : EntityViewModel, IPersonLocationRelation, IPersonLocationRelationViewModel
    {
        #region Declarations ###########################################################################################

        /// <summary>
        /// Tenant child view model. It stays null until InitializeData assigns it by ref, and it
        /// accompanies TenantID into every reference helper call.
        /// </summary>
        private TenantViewModel tenant;

        /// <summary>
        /// First of six triples (value, _db, _equal); the order here is the order every method
        /// below walks.
        /// </summary>
        private Int64 tenantID;
        private Int64 tenantID_db;
        private Boolean tenantID_equal;
        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private Boolean dateCreate_equal;
        private DateTime dateModify;
        private DateTime dateModify_db;
        private Boolean dateModify_equal;
        private String description;
        private String description_db;
        private Boolean description_equal;
        private String name;
        private String name_db;
        private Boolean name_equal;
        private Int64 rowVersion;
        private Int64 rowVersion_db;
        private Boolean rowVersion_equal;

        #endregion Declarations ######################################################################################

        #region Constructors ###########################################################################################

        public PersonLocationRelationViewModel(EntityPathes pathes) : this("PersonLocationRelation", pathes)
        {
            // Empty.
        }

        /// <summary>
        /// Protected so subclasses can choose their own entity name while keeping this
        /// initialisation.
        /// </summary>
        protected PersonLocationRelationViewModel(String entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // Both fields of each pair are still defaults at this point, for example dateCreate
            // and dateCreate_db both at DateTime's default, so every flag is set true instead of
            // the Boolean default false.
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            description_equal = true;
            name_equal = true;
            rowVersion_equal = true;

            // Creates this instance's calculated property from the static expression. Static
            // initialisation has already run, so descriptionPlainCalcInfo is not null here.
            descriptionPlain = AddCalculatedProperty<IPersonLocationRelationViewModel, String>("DescriptionPlain", descriptionPlainCalcInfo);
        }

        #endregion Constructors ######################################################################################

        #region Properties #############################################################################################

        /// <summary>
        /// No setter; the tenant is only changed through TenantID or SetTenantIDAsync.
        /// </summary>
        public ITenantViewModel Tenant
        {
            get { return tenant; }
        }

        public override Int64 TenantID
        {
            get { return tenantID; }

            // The reference variant of the setter helper receives the tenant child in addition to
            // the new ID.
            set { SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value); }
        }

        public DateTime DateCreate
        {
            get { return dateCreate; }

            set { SetPropertyValue("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); }
        }

        public DateTime DateModify
        {
            get { return dateModify; }

            set { SetPropertyValue("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value); }
        }

        public String Description
        {
            get { return description; }

            set { SetPropertyValue("Description", ref description, ref description_db, ref description_equal, value); }
        }

        public String Name
        {
            get { return name; }

            set { SetPropertyValue("Name", ref name, ref name_db, ref name_equal, value); }
        }

        public Int64 RowVersion
        {
            get { return rowVersion; }

            set { SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
        }

        /// <summary>
        /// Shared by all instances. The expression depends only on vm.Description and turns it into
        /// plain text via GetPlainTextFormDocumentString.
        /// </summary>
        private static ExpressionInfo<IPersonLocationRelationViewModel, String> descriptionPlainCalcInfo =
            new ExpressionInfo<IPersonLocationRelationViewModel, String>((vm => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description)));
        private EntityViewModelCalculatedProperty<IPersonLocationRelationViewModel, String> descriptionPlain;

        public String DescriptionPlain
        {
            // Delegates entirely to the calculated property's Result.
            get { return descriptionPlain.Result; }
        }

        #endregion Properties ########################################################################################

        #region Methods ################################################################################################

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            // Base initialisation comes first. The tenant field is then filled through
            // InitChildEntityViewModel, using TenantViewModelFactory and the name "Tenant".
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
        }

        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, Boolean isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            // Resets the ID triple, then the tenant child with the same isNull the caller passed,
            // then the remaining columns.
            SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
            SetPropertyValueDefault("Description", ref description, ref description_db, ref description_equal);
            SetPropertyValueDefault("Name", ref name, ref name_db, ref name_equal);
            SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, IEntity entityData, Boolean forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            // A single cast; each entity column is then copied into its triple, and
            // forceFieldChange goes unchanged to every helper.
            IPersonLocationRelation entity = CastToEntityType<IPersonLocationRelation>(entityData);
            // TenantID alone receives queryParameterUpdater, being the only column handled by a
            // reference helper.
            SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, entity.TenantID, forceFieldChange);
            SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, entity.DateCreate, forceFieldChange);
            SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, entity.DateModify, forceFieldChange);
            SetPropertyValueDB("Description", ref description, ref description_db, ref description_equal, entity.Description, forceFieldChange);
            SetPropertyValueDB("Name", ref name, ref name_db, ref name_equal, entity.Name, forceFieldChange);
            SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, entity.RowVersion, forceFieldChange);
        }

        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            // Each current value is passed by value and the _db field and flag by ref, so
            // accepting can change the stored copy and the flag but not the value itself.
            AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
            AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            AcceptPropertyValueChange(description, ref description_db, ref description_equal);
            AcceptPropertyValueChange(name, ref name_db, ref name_equal);
            AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, Int64> referencePropertyValueSetter, Action<EntityViewModel, Int64?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            // Opposite of accepting: _db goes in by value and the current field by ref. Only
            // TenantID uses referencePropertyValueSetter, and nullableReferencePropertyValueSetter
            // is used only by the base, as no column here is a nullable reference.
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
            DiscardPropertyValueChange("Description", ref description, description_db, ref description_equal);
            DiscardPropertyValueChange("Name", ref name, name_db, ref name_equal);
            DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }

        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            // Nothing of this class is unsubscribed here; the call only forwards to the base.
            base.UnsubscribeAllTranslationObservers(evt);
        }

        public override IEntity AsEntity()
        {
            // The view model is its own entity, so the returned IEntity reflects its live current
            // values.
            return this;
        }

        public Task SetTenantIDAsync(ApplicationEvent evt, Int64 value)
        {
            // Async form of the TenantID setter with an extra evt. It returns the helper's Task
            // untouched for the caller to await.
            return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }

        #endregion Methods ###########################################################################################

        #region Additional code ##########################################################################################

        /// <summary>
        /// Explicit; reads and writes go through the inherited ID.
        /// </summary>
        Int64 IEntity.ID
        {
            // Only reachable through an IEntity reference, for example the result of AsEntity.
            get { return ID; }
            set { ID = value; }
        }

        #endregion Additional code #######################################################################################
    }
}
