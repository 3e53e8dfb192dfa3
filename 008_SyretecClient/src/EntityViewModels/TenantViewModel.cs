/*
 * Holds a tenant as an editable view model, and registers the factory that builds it under the
 * Tenant entity name. Each scalar property keeps a current value, a _db copy and an _equal flag.
 * Setters, database loads, resets, accepts and discards pass these three fields to the base
 * helpers. TenantID has no fields of its own and maps straight onto ID, so none of those steps in
 * this class handle it. DescriptionPlain is calculated from Description.
 */
using System;
using System.Linq.Expressions;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Info;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels
{
    /* Client.Database entity view model factory class for Tenant entities: */
    [ContainerRegistrationInfoClassAttribute()]
    public class TenantViewModelFactory : EntityViewModelFactoryBase<TenantViewModel>
    {
        /// <summary>
        /// The new modifier hides the static Register of the base factory; this one registers
        /// TenantViewModelFactory under the Tenant entity name.
        /// </summary>
        [ContainerRegisterMethodAttribute()]
        public new static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<TenantViewModelFactory>(c, Tenant.ENTITY_NAME);
        }

        /// <summary>
        /// Builds through the public constructor, so every model from this factory carries the
        /// entity name "Tenant".
        /// </summary>
        public override TenantViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new TenantViewModel(pathes);
        }
    }

    /// <summary>
    /// View model of a tenant. A tenant has no tenant of its own: its TenantID is its ID, so it
    /// has no tenant reference to follow.
    /// </summary>
    public class TenantViewModel : EntityViewModel, IEntity, ITenantViewModel
    {

        #region Constructors

        public TenantViewModel(EntityPathes pathes)
            : this("Tenant", pathes) { }

        protected TenantViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            // One flag per stored field, four in all, each true because the value and its _db copy
            // both still hold the type default. TenantID gets no flag, since it stores nothing
            // apart from ID.
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.description_equal = true;
            this.rowVersion_equal = true;

            //--- CALCULATED PROPERTIES

            this.descriptionPlain
             = this.AddCalculatedProperty<ITenantViewModel, string>(
                    nameof(ITenantViewModel.DescriptionPlain),
                    descriptionPlainCalcInfo);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The tenant is its own tenant, so the key is the ID and cannot be set apart from it.
        /// </summary>
        public override long TenantID
        {
            get { return this.ID; }
            // Writing TenantID changes ID directly, without a tracking helper in this class:
            // setting TenantID to 7 makes ID 7, and reading either one then gives 7.
            set { this.ID = value; }
        }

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

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.SetPropertyValue(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
        }

        /// <summary>
        /// Returns the Result of the calculated property built in the constructor; there is no
        /// setter, because the value comes from Description.
        /// </summary>
        public string DescriptionPlain
        {
            get { return this.descriptionPlain.Result; }
        }

        #endregion Properties

        #region Initialization

        /// <summary>
        /// Current value, _db copy and _equal flag for each of the four stored properties; none
        /// exist for TenantID.
        /// </summary>
        private System.DateTime dateCreate;
        private System.DateTime dateCreate_db;
        private bool dateCreate_equal;

        private System.DateTime dateModify;
        private System.DateTime dateModify_db;
        private bool dateModify_equal;

        private string description;
        private string description_db;
        private bool description_equal;

        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;

        /// <summary>
        /// Resets the four stored fields. With no tenant reference to reset, evt and isNull go only
        /// to the base call.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            this.SetPropertyValueDefault(nameof(this.DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            this.SetPropertyValueDefault(nameof(this.DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
            this.SetPropertyValueDefault(nameof(this.Description), ref description, ref description_db, ref description_equal);
            this.SetPropertyValueDefault(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Casts the loaded data to Tenant and copies its four scalar fields. TenantID is not read
        /// from the entity data, and queryParameterUpdater goes only to the base, since this class
        /// loads no reference.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            var castedEntityData = base.CastToEntityType<Tenant>(entityData);

            this.SetPropertyValueDB(nameof(this.DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, castedEntityData.DateCreate, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, castedEntityData.DateModify, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.Description), ref description, ref description_db, ref description_equal, castedEntityData.Description, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, castedEntityData.RowVersion, forceFieldChange);
        }

        #endregion Initialization

        #region Transaction Handling

        /// <summary>
        /// Each current value goes by value while its _db copy and flag go by ref, so accepting can
        /// change only the copy and the flag.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            this.AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            this.AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            this.AcceptPropertyValueChange(description, ref description_db, ref description_equal);
            this.AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Both reference setters go only to the base, as this class has no reference property.
        /// Each _db copy goes by value, so discarding can change only the shown value and its flag.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, Nullable<long>> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            this.DiscardPropertyValueChange(nameof(this.DateCreate), ref dateCreate, this.dateCreate_db, ref dateCreate_equal);
            this.DiscardPropertyValueChange(nameof(this.DateModify), ref dateModify, this.dateModify_db, ref dateModify_equal);
            this.DiscardPropertyValueChange(nameof(this.Description), ref description, this.description_db, ref description_equal);
            this.DiscardPropertyValueChange(nameof(this.RowVersion), ref rowVersion, this.rowVersion_db, ref rowVersion_equal);
        }

        #endregion Transaction Handling

        /// <summary>
        /// The class itself implements IEntity, so the view model serves as its own entity.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Explicit IEntity.ID forwards to the base ID, which TenantID also reads and writes.
        /// </summary>
        long IEntity.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        #region Calculated properties

        /// <summary>
        /// Static, so one expression serves every instance and is ready before the first
        /// constructor runs. The lambda turns Description into plain text with
        /// GetPlainTextFormDocumentString.
        /// </summary>
        private static ExpressionInfo<ITenantViewModel, string> descriptionPlainCalcInfo
         = new ExpressionInfo<ITenantViewModel, string>((vm) => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));

        /// <summary>
        /// Per-instance calculated property, set only in the constructor and read by
        /// DescriptionPlain.
        /// </summary>
        private readonly EntityViewModelCalculatedProperty<ITenantViewModel, string> descriptionPlain;

        #endregion
    }
}
