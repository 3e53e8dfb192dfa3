/*
 * Client view model for a person-to-communication-channel relation record. For each of its six
 * columns it holds a current field, a _db field and an _equal flag, and these three travel
 * together by ref into inherited EntityViewModel helpers. The property setters,
 * UpdateScalarDbProperties, AcceptAllPropertyChangesInternal, DiscardAllPropertyChangesInternal
 * and ResetAllPropertiesToDefault all work this way. TenantID is the one reference column: its
 * helpers also receive the tenant child view model that InitializeData builds. Every override here
 * calls its base first and then walks the columns in declaration order.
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
    /// Implements both the entity interface and the view-model interface, so the same object serves
    /// as the IEntity that AsEntity returns and as the IPersonCommunicationChannelRelationViewModel
    /// the DescriptionPlain expression is written against.
    /// </summary>
    public class PersonCommunicationChannelRelationViewModel : EntityViewModel, IPersonCommunicationChannelRelation, IPersonCommunicationChannelRelationViewModel
    {
        #region Declarations ###########################################################################################

        /// <summary>
        /// Child view model for the tenant reference. It is null until InitializeData fills it
        /// through InitChildEntityViewModel's ref parameter, and it is passed next to TenantID into
        /// every reference helper.
        /// </summary>
        private TenantViewModel tenant;

        /// <summary>
        /// Triple for TenantID: current value, _db counterpart and flag. The five columns below
        /// repeat the same three-field layout.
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

        public PersonCommunicationChannelRelationViewModel(EntityPathes pathes) : this("PersonCommunicationChannelRelation", pathes)
        {
            // Empty.
        }

        /// <summary>
        /// Protected so a derived view model can pass another entity name while reusing this field
        /// setup.
        /// </summary>
        protected PersonCommunicationChannelRelationViewModel(String entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // Every flag starts true because a new instance has both halves of each pair at their
            // defaults, for example tenantID 0 and tenantID_db 0, or description null and
            // description_db null. Left alone, a Boolean would start false.
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            description_equal = true;
            name_equal = true;
            rowVersion_equal = true;

            // Static field initialisers run before any instance constructor, so the shared
            // descriptionPlainCalcInfo is already built when it is registered here.
            descriptionPlain = AddCalculatedProperty<IPersonCommunicationChannelRelationViewModel, String>("DescriptionPlain", descriptionPlainCalcInfo);
        }

        #endregion Constructors ######################################################################################

        #region Properties #############################################################################################

        /// <summary>
        /// Exposed read-only as ITenantViewModel, so the tenant is changed through TenantID or
        /// SetTenantIDAsync.
        /// </summary>
        public ITenantViewModel Tenant
        {
            get { return tenant; }
        }

        public override Int64 TenantID
        {
            get { return tenantID; }

            // Uses the reference variant so the helper gets the tenant child view model along with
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
        /// One static expression shared by every instance of this type. It reads only
        /// vm.Description and feeds it to GetPlainTextFormDocumentString.
        /// </summary>
        private static ExpressionInfo<IPersonCommunicationChannelRelationViewModel, String> descriptionPlainCalcInfo =
            new ExpressionInfo<IPersonCommunicationChannelRelationViewModel, String>((vm => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description)));
        private EntityViewModelCalculatedProperty<IPersonCommunicationChannelRelationViewModel, String> descriptionPlain;

        public String DescriptionPlain
        {
            // No backing value of its own; the calculated property's Result is returned as is.
            get { return descriptionPlain.Result; }
        }

        #endregion Properties ########################################################################################

        #region Methods ################################################################################################

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            // Runs after base initialisation and assigns the tenant field by ref, built by
            // TenantViewModelFactory under the name "Tenant".
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
        }

        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, Boolean isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            // The ID is reset first, then the tenant child with the caller's isNull flag.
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

            // Casts once, then copies each entity column into its triple, with forceFieldChange
            // forwarded unchanged to every helper.
            IPersonCommunicationChannelRelation entity = CastToEntityType<IPersonCommunicationChannelRelation>(entityData);
            // Only this call gets queryParameterUpdater, because TenantID is the only column using
            // the reference helpers.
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
            // The current value goes in by value and the _db field and flag by ref. Accepting can
            // therefore rewrite the stored copy and the flag but cannot alter the current value.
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
            // The mirror of accepting: _db is passed by value and the current field by ref. Only
            // TenantID gets referencePropertyValueSetter, while
            // nullableReferencePropertyValueSetter reaches just the base, since this class has no
            // nullable reference column.
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
            DiscardPropertyValueChange("Description", ref description, description_db, ref description_equal);
            DiscardPropertyValueChange("Name", ref name, name_db, ref name_equal);
            DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }

        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            // Only forwards to the base; no field of this class is handed over here.
            base.UnsubscribeAllTranslationObservers(evt);
        }

        public override IEntity AsEntity()
        {
            // Returns the instance itself, so a reader of the IEntity sees this view model's live
            // current values, not a snapshot.
            return this;
        }

        public Task SetTenantIDAsync(ApplicationEvent evt, Int64 value)
        {
            // Asynchronous counterpart of the TenantID setter that also carries evt. The helper's
            // Task is returned unchanged, so awaiting it awaits the helper.
            return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }

        #endregion Methods ###########################################################################################

        #region Additional code ##########################################################################################

        Int64 IEntity.ID
        {
            // Explicit member, reachable only through an IEntity reference such as the one
            // AsEntity returns. Both accessors forward to the inherited ID.
            get { return ID; }
            set { ID = value; }
        }

        #endregion Additional code #######################################################################################
    }
}
