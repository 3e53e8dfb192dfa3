/*
 * Client view model for a person-to-organisation relation record, plus a container-registered
 * factory that creates it. Each of its six columns is held as a current field, a _db field and an
 * _equal flag. All three are passed by ref into inherited helpers when a property is set, filled
 * from an entity, accepted, discarded or reset to default. TenantID is also tied to a tenant child
 * view model built in InitializeData, and it is the only column given the reference callbacks.
 * Each override calls its base before touching this class's fields.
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
    /// Implements the entity interface and the view-model interface together. AsEntity can return
    /// the instance directly, and the DescriptionPlain expression can be typed against
    /// IPersonOrganizationRelationViewModel.
    /// </summary>
    public class PersonOrganizationRelationViewModel : EntityViewModel, IPersonOrganizationRelation, IPersonOrganizationRelationViewModel
    {
        #region Declarations ###########################################################################################

        /// <summary>
        /// Tenant child view model. It is null until InitializeData assigns it by ref, and it is
        /// supplied with TenantID to each reference helper.
        /// </summary>
        private TenantViewModel tenant;

        /// <summary>
        /// TenantID's triple of current value, _db value and flag. Every column below has the same
        /// shape, in the order the methods below process them.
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

        public PersonOrganizationRelationViewModel(EntityPathes pathes) : this("PersonOrganizationRelation", pathes)
        {
            // Empty.
        }

        /// <summary>
        /// Protected, letting a derived class pick its own entity name while sharing this setup.
        /// </summary>
        protected PersonOrganizationRelationViewModel(String entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // At construction each pair is still at its defaults, for instance name and name_db
            // both null, so the flags are set true; a Boolean would otherwise start false.
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            description_equal = true;
            name_equal = true;
            rowVersion_equal = true;

            // Builds this instance's DescriptionPlain from the static expression, which static
            // initialisation has already created by the time any constructor runs.
            descriptionPlain = AddCalculatedProperty<IPersonOrganizationRelationViewModel, String>("DescriptionPlain", descriptionPlainCalcInfo);
        }

        #endregion Constructors ######################################################################################

        #region Properties #############################################################################################

        /// <summary>
        /// Read-only view of the tenant child. Changes go through TenantID or SetTenantIDAsync.
        /// </summary>
        public ITenantViewModel Tenant
        {
            get { return tenant; }
        }

        public override Int64 TenantID
        {
            get { return tenantID; }

            // Uses the reference setter helper, which also receives the tenant child.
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
        /// One expression shared across instances. It reads only vm.Description and passes it to
        /// GetPlainTextFormDocumentString.
        /// </summary>
        private static ExpressionInfo<IPersonOrganizationRelationViewModel, String> descriptionPlainCalcInfo =
            new ExpressionInfo<IPersonOrganizationRelationViewModel, String>((vm => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description)));
        private EntityViewModelCalculatedProperty<IPersonOrganizationRelationViewModel, String> descriptionPlain;

        public String DescriptionPlain
        {
            // Returns the calculated property's Result; this class stores no value for it.
            get { return descriptionPlain.Result; }
        }

        #endregion Properties ########################################################################################

        #region Methods ################################################################################################

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            // After base initialisation, TenantViewModelFactory is used under the name "Tenant" to
            // fill the tenant field by ref.
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
        }

        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, Boolean isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            // The ID triple is reset before the tenant child, which gets the caller's isNull flag.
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

            // Casts once, then copies every entity column into its triple with forceFieldChange
            // passed straight through.
            IPersonOrganizationRelation entity = CastToEntityType<IPersonOrganizationRelation>(entityData);
            // Only the TenantID call is given queryParameterUpdater, since it is the single
            // reference column.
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
            // The current value is passed by value, so accepting can update only the _db copy and
            // the flag.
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
            // The reverse of accepting: only the current field and the flag are passed by ref.
            // referencePropertyValueSetter reaches TenantID alone, and
            // nullableReferencePropertyValueSetter is used only by the base because this class has
            // no nullable reference.
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
            DiscardPropertyValueChange("Description", ref description, description_db, ref description_equal);
            DiscardPropertyValueChange("Name", ref name, name_db, ref name_equal);
            DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }

        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            // Pure forwarding to the base; no field of this class is involved.
            base.UnsubscribeAllTranslationObservers(evt);
        }

        public override IEntity AsEntity()
        {
            // Hands out the instance itself, so the IEntity shows this view model's live current
            // values.
            return this;
        }

        public Task SetTenantIDAsync(ApplicationEvent evt, Int64 value)
        {
            // Asynchronous variant of the TenantID setter that also passes evt, returning the
            // helper's Task unchanged.
            return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }

        #endregion Methods ###########################################################################################

        #region Additional code ##########################################################################################

        Int64 IEntity.ID
        {
            // Explicit IEntity member, reachable only through an IEntity reference such as
            // AsEntity's result. Both accessors go to the inherited ID.
            get { return ID; }
            set { ID = value; }
        }

        #endregion Additional code #######################################################################################
    }

    /// <summary>
    /// Container-registered factory, placed after the view model it builds.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class PersonOrganizationRelationViewModelFactory : EntityViewModelFactoryBase<PersonOrganizationRelationViewModel>
    {
        #region Methods ################################################################################################

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registration is keyed on PersonOrganizationRelation.ENTITY_NAME, while the view
            // model's public constructor gives its base the literal "PersonOrganizationRelation".
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<PersonOrganizationRelationViewModelFactory>(c, PersonOrganizationRelation.ENTITY_NAME);
        }

        public override PersonOrganizationRelationViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            // Creates a new view model on each call and forwards pathes untouched; the factory
            // holds no state.
            return new PersonOrganizationRelationViewModel(pathes);
        }

        #endregion Methods ###########################################################################################
    }
}
