/*
 * Holds one organization-location relation record on the client, keeping three fields per column:
 * the current value, a _db copy, and an _equal flag for whether the two agree. Setters, database
 * refreshes (UpdateScalarDbProperties), accept, discard and reset pass these triples by reference
 * to EntityViewModel helpers, in each case after the base class has handled its own fields.
 * TenantID is paired with a Tenant child view model that InitializeData creates through its
 * factory, and the reference-aware helpers receive that child beside the ID. DescriptionPlain is
 * not stored; it is read from a calculated property registered in the constructor.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Connection;
using Syretec.Database.Model.Path;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.General.Communication;
using Syretec.General.Standard;
using Syretec.Client.ViewModel;
using System.Threading.Tasks;
using System;

namespace Syretec.Client.EntityViewModels
{
    public class OrganizationLocationRelationViewModel: EntityViewModel, IOrganizationLocationRelationViewModel
    {
        /// <summary>
        /// Child view model for TenantID; this class assigns it only in InitializeData, and every
        /// TenantID helper call receives it along with the ID fields.
        /// </summary>
        private TenantViewModel tenant;
        /// <summary>
        /// The triples must stay in step, which is why each helper is given all three by ref rather
        /// than any one of them.
        /// </summary>
        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;
        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private bool dateCreate_equal;
        private DateTime dateModify;
        private DateTime dateModify_db;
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
        /// Static, so one expression description is shared by every instance; each instance still
        /// builds its own calculated property from it in the constructor, and the lambda reads only
        /// Description.
        /// </summary>
        private static ExpressionInfo<IOrganizationLocationRelationViewModel, string> descriptionPlainCalcInfo = new ExpressionInfo<IOrganizationLocationRelationViewModel, string>(vm => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));

        /// <summary>
        /// Per-instance holder whose Result backs DescriptionPlain; it is assigned in the
        /// constructor, before any getter can run.
        /// </summary>
        private EntityViewModelCalculatedProperty<IOrganizationLocationRelationViewModel, string> descriptionPlain;

        /// <summary>
        /// The public constructor fixes the entity name; the protected overload lets a derived
        /// class pass another name and keep the same field handling.
        /// </summary>
        public OrganizationLocationRelationViewModel(EntityPathes pathes): this("OrganizationLocationRelation", pathes) {
        }

        protected OrganizationLocationRelationViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // Current and _db fields both start at their type defaults and so agree, which is why
            // every flag starts true.
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            description_equal = true;
            name_equal = true;
            rowVersion_equal = true;
            // nameof keeps the registered name tied to the DescriptionPlain property if it is
            // renamed.
            descriptionPlain = AddCalculatedProperty(nameof(DescriptionPlain), descriptionPlainCalcInfo);
        }

        public ITenantViewModel Tenant => this.tenant;

        /// <summary>
        /// Overrides a TenantID declared on the base class; unlike the plain scalar setters, it
        /// also hands the tenant child to the helper.
        /// </summary>
        public override long TenantID
        {
            get => this.tenantID;
            set => SetPropertyValueReference(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        }

        public DateTime DateCreate
        {
            get => this.dateCreate;
            // Scalar setters pass the property name with the triple, so the helper has what it
            // needs to compare against the _db copy and update the flag.
            set => SetPropertyValue(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
        }

        public DateTime DateModify
        {
            get => this.dateModify;
            set => SetPropertyValue(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
        }

        public string Description
        {
            get => this.description;
            set => SetPropertyValue(nameof(this.Description), ref this.description, ref this.description_db, ref this.description_equal, value);
        }

        public string Name
        {
            get => this.name;
            set => SetPropertyValue(nameof(this.Name), ref this.name, ref this.name_db, ref this.name_equal, value);
        }

        public long RowVersion
        {
            get => this.rowVersion;
            set => SetPropertyValue(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
        }

        /// <summary>
        /// No setter exists, because the value is calculated from Description rather than kept in a
        /// field.
        /// </summary>
        public string DescriptionPlain => this.descriptionPlain.Result;

        /// <summary>
        /// Base data is initialised first; the tenant field goes by ref so InitChildEntityViewModel
        /// can store the child built by TenantViewModelFactory.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(this.Tenant), ref this.tenant);
        }

        /// <summary>
        /// The TenantID triple is reset just before the Tenant child, and isNull is passed only to
        /// that reference reset, never to the scalar resets.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);
            SetPropertyValueDefault(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            SetPropertyReferenceDefault(evt, this.tenant, isNull);
            SetPropertyValueDefault(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            SetPropertyValueDefault(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            SetPropertyValueDefault(nameof(this.Description), ref this.description, ref this.description_db, ref this.description_equal);
            SetPropertyValueDefault(nameof(this.Name), ref this.name, ref this.name_db, ref this.name_equal);
            SetPropertyValueDefault(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// entityData is cast to IOrganizationLocationRelation before any field is read. TenantID
        /// alone receives queryParameterUpdater and the tenant child because it is a reference;
        /// forceFieldChange goes to every field.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            var entity = CastToEntityType<IOrganizationLocationRelation>(entityData);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, entity.TenantID, forceFieldChange);
            SetPropertyValueDB(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, entity.DateCreate, forceFieldChange);
            SetPropertyValueDB(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, entity.DateModify, forceFieldChange);
            SetPropertyValueDB(nameof(this.Description), ref this.description, ref this.description_db, ref this.description_equal, entity.Description, forceFieldChange);
            SetPropertyValueDB(nameof(this.Name), ref this.name, ref this.name_db, ref this.name_equal, entity.Name, forceFieldChange);
            SetPropertyValueDB(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, entity.RowVersion, forceFieldChange);
        }

        /// <summary>
        /// The current value is passed by value and only the _db copy and flag by ref, so accepting
        /// can change just the stored side of each triple.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            AcceptPropertyValueChange(this.description, ref this.description_db, ref this.description_equal);
            AcceptPropertyValueChange(this.name, ref this.name_db, ref this.name_equal);
            AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// The reverse of accepting: the current value goes by ref and the _db copy by value, so
        /// only the current side can change. nullableReferencePropertyValueSetter is just forwarded
        /// to base, since this type declares no nullable reference.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.TenantID), ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            DiscardPropertyValueChange(nameof(this.DateCreate), ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            DiscardPropertyValueChange(nameof(this.DateModify), ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            DiscardPropertyValueChange(nameof(this.Description), ref this.description, this.description_db, ref this.description_equal);
            DiscardPropertyValueChange(nameof(this.Name), ref this.name, this.name_db, ref this.name_equal);
            DiscardPropertyValueChange(nameof(this.RowVersion), ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
        }

        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }

        /// <summary>
        /// Returns the instance itself, as the class implements IEntity directly; work done through
        /// the returned entity acts on this view model.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Async counterpart of the TenantID setter that also takes an ApplicationEvent; it works
        /// on the same triple and tenant child.
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        }

        /// <summary>
        /// The explicit IEntity.ID forwards both get and set to the base ID, so the entity view and
        /// the view model share one value.
        /// </summary>
        long IEntity.ID
        {
            get { return base.ID; }
            set
            {
                base.ID = value;
            }
        }
    }
}
