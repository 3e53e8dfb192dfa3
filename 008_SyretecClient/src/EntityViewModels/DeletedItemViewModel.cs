/*
 * Holds a recycle bin entry as an editable view model, and registers the factory that builds it
 * under the DeletedItem entity name. Each scalar property keeps three fields: the current value, a
 * _db copy and an _equal flag. Setters, database loads, resets, accepts and discards all pass
 * those three fields to base helpers. TenantID is also tied to the tenant child view model that
 * InitializeData sets, so it goes through the reference variants of those helpers.
 * ItemDescriptionPlain is a calculated property derived from ItemDescription.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Info;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels
{
    /* Client.Database entity view model factory class for DeletedItem entities: */
    [ContainerRegistrationInfoClassAttribute()]
    public class DeletedItemViewModelFactory : EntityViewModelFactoryBase<DeletedItemViewModel>
    {
        /// <summary>
        /// The new modifier hides the static Register of the base factory; this one registers
        /// DeletedItemViewModelFactory under the DeletedItem entity name.
        /// </summary>
        [ContainerRegisterMethodAttribute()]
        public new static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DeletedItemViewModelFactory>(c, DeletedItem.ENTITY_NAME);
        }

        /// <summary>
        /// Builds through the public constructor, so every model from this factory carries the
        /// entity name "DeletedItem".
        /// </summary>
        public override DeletedItemViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DeletedItemViewModel(pathes);
        }
    }

    /// <summary>
    /// View model of a recycle bin entry.
    /// </summary>
    public class DeletedItemViewModel : EntityViewModel, IEntity, IDeletedItemViewModel
    {

        #region Constructors

        public DeletedItemViewModel(EntityPathes pathes)
            : this("DeletedItem", pathes) { }

        /// <summary>
        /// Subclasses pass their own entity name here. The calculated property is added last, under
        /// the name of ItemDescriptionPlain, using the shared static expression.
        /// </summary>
        protected DeletedItemViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            // Each value and its _db copy both still hold the type default at this point, so every
            // flag starts true.
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.entityTypeID_equal = true;
            this.itemDateCreate_equal = true;
            this.itemDateDelete_equal = true;
            this.itemDateModify_equal = true;
            this.itemDescription_equal = true;
            this.itemName_equal = true;
            this.nameID_equal = true;
            this.rowVersion_equal = true;

            //--- CALCULATED PROPERTIES

            this.itemDescriptionPlain
             = this.AddCalculatedProperty<IDeletedItemViewModel, string>(
                    nameof(IDeletedItemViewModel.ItemDescriptionPlain),
                    itemDescriptionPlainCalcInfo);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Exposes the private TenantViewModel field through its interface. The field stays null
        /// until InitializeData passes it by ref.
        /// </summary>
        public ITenantViewModel Tenant
        {
            get { return this.tenant; }
        }

        private TenantViewModel tenant;

        /// <summary>
        /// Unlike the plain setters below, this setter also hands the tenant child view model to
        /// its helper.
        /// </summary>
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.SetPropertyValueReference(nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, value); }
        }

        private long tenantID;

        /// <summary>
        /// Each plain setter passes its name, the current value, the _db copy and the _equal flag
        /// by ref, so the helper can update all three together; each getter returns only the
        /// current value.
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

        public int EntityTypeID
        {
            get { return this.entityTypeID; }
            set { this.SetPropertyValue(nameof(this.EntityTypeID), ref entityTypeID, ref entityTypeID_db, ref entityTypeID_equal, value); }
        }

        public System.DateTime ItemDateCreate
        {
            get { return this.itemDateCreate; }
            set { this.SetPropertyValue(nameof(this.ItemDateCreate), ref itemDateCreate, ref itemDateCreate_db, ref itemDateCreate_equal, value); }
        }

        public System.DateTime ItemDateDelete
        {
            get { return this.itemDateDelete; }
            set { this.SetPropertyValue(nameof(this.ItemDateDelete), ref itemDateDelete, ref itemDateDelete_db, ref itemDateDelete_equal, value); }
        }

        public System.DateTime ItemDateModify
        {
            get { return this.itemDateModify; }
            set { this.SetPropertyValue(nameof(this.ItemDateModify), ref itemDateModify, ref itemDateModify_db, ref itemDateModify_equal, value); }
        }

        public string ItemDescription
        {
            get { return this.itemDescription; }
            set { this.SetPropertyValue(nameof(this.ItemDescription), ref itemDescription, ref itemDescription_db, ref itemDescription_equal, value); }
        }

        public string ItemName
        {
            get { return this.itemName; }
            set { this.SetPropertyValue(nameof(this.ItemName), ref itemName, ref itemName_db, ref itemName_equal, value); }
        }

        /// <summary>
        /// Nullable, unlike the other keys, and handled as a plain value everywhere: it has no
        /// child view model and always goes through the non-reference helpers.
        /// </summary>
        public Nullable<long> NameID
        {
            get { return this.nameID; }
            set { this.SetPropertyValue(nameof(this.NameID), ref nameID, ref nameID_db, ref nameID_equal, value); }
        }

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.SetPropertyValue(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
        }

        /// <summary>
        /// Returns the Result of the calculated property object built in the constructor. There is
        /// no setter, because the value comes from ItemDescription.
        /// </summary>
        public string ItemDescriptionPlain
        {
            get { return this.itemDescriptionPlain.Result; }
        }

        #endregion Properties

        #region Initialization

        /// <summary>
        /// Runs the base initialization first. InitChildEntityViewModel then sets the tenant field
        /// by ref, using TenantViewModelFactory and the name of the Tenant property.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            //--- CHILD ENTITY VIEW MODELS

            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(this.Tenant), ref this.tenant);
        }

        /// <summary>
        /// The _db copy and _equal flag of TenantID; its current value is the tenantID field
        /// declared with the properties.
        /// </summary>
        private long tenantID_db;
        private bool tenantID_equal;

        private System.DateTime dateCreate;
        private System.DateTime dateCreate_db;
        private bool dateCreate_equal;

        private System.DateTime dateModify;
        private System.DateTime dateModify_db;
        private bool dateModify_equal;

        private int entityTypeID;
        private int entityTypeID_db;
        private bool entityTypeID_equal;

        private System.DateTime itemDateCreate;
        private System.DateTime itemDateCreate_db;
        private bool itemDateCreate_equal;

        private System.DateTime itemDateDelete;
        private System.DateTime itemDateDelete_db;
        private bool itemDateDelete_equal;

        private System.DateTime itemDateModify;
        private System.DateTime itemDateModify_db;
        private bool itemDateModify_equal;

        private string itemDescription;
        private string itemDescription_db;
        private bool itemDescription_equal;

        private string itemName;
        private string itemName_db;
        private bool itemName_equal;

        private Nullable<long> nameID;
        private Nullable<long> nameID_db;
        private bool nameID_equal;

        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;

        /// <summary>
        /// Resets each field with its _db copy and flag. TenantID is reset before the tenant
        /// reference, and only the reference call receives evt and isNull.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            this.SetPropertyValueDefault(nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
            this.SetPropertyValueDefault(nameof(this.DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            this.SetPropertyValueDefault(nameof(this.DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
            this.SetPropertyValueDefault(nameof(this.EntityTypeID), ref entityTypeID, ref entityTypeID_db, ref entityTypeID_equal);
            this.SetPropertyValueDefault(nameof(this.ItemDateCreate), ref itemDateCreate, ref itemDateCreate_db, ref itemDateCreate_equal);
            this.SetPropertyValueDefault(nameof(this.ItemDateDelete), ref itemDateDelete, ref itemDateDelete_db, ref itemDateDelete_equal);
            this.SetPropertyValueDefault(nameof(this.ItemDateModify), ref itemDateModify, ref itemDateModify_db, ref itemDateModify_equal);
            this.SetPropertyValueDefault(nameof(this.ItemDescription), ref itemDescription, ref itemDescription_db, ref itemDescription_equal);
            this.SetPropertyValueDefault(nameof(this.ItemName), ref itemName, ref itemName_db, ref itemName_equal);
            this.SetPropertyValueDefault(nameof(this.NameID), ref nameID, ref nameID_db, ref nameID_equal);
            this.SetPropertyValueDefault(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Copies a loaded DeletedItem into the view model: entityData is cast first, then each
        /// property takes the matching entity value, and forceFieldChange is passed on to every
        /// call.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            var castedEntityData = base.CastToEntityType<DeletedItem>(entityData);

            // Only this call gets queryParameterUpdater and the tenant child, as TenantID is the
            // one property backed by a reference.
            this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, castedEntityData.TenantID, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, castedEntityData.DateCreate, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, castedEntityData.DateModify, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.EntityTypeID), ref entityTypeID, ref entityTypeID_db, ref entityTypeID_equal, castedEntityData.EntityTypeID, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.ItemDateCreate), ref itemDateCreate, ref itemDateCreate_db, ref itemDateCreate_equal, castedEntityData.ItemDateCreate, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.ItemDateDelete), ref itemDateDelete, ref itemDateDelete_db, ref itemDateDelete_equal, castedEntityData.ItemDateDelete, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.ItemDateModify), ref itemDateModify, ref itemDateModify_db, ref itemDateModify_equal, castedEntityData.ItemDateModify, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.ItemDescription), ref itemDescription, ref itemDescription_db, ref itemDescription_equal, castedEntityData.ItemDescription, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.ItemName), ref itemName, ref itemName_db, ref itemName_equal, castedEntityData.ItemName, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.NameID), ref nameID, ref nameID_db, ref nameID_equal, castedEntityData.NameID, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, castedEntityData.RowVersion, forceFieldChange);
        }

        #endregion Initialization

        #region Transaction Handling

        /// <summary>
        /// Each current value goes by value while its _db copy and flag go by ref, so accepting can
        /// change only the copy and the flag, never the shown value. TenantID needs no tenant child
        /// here and uses the same helper as the rest.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            this.AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
            this.AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            this.AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            this.AcceptPropertyValueChange(entityTypeID, ref entityTypeID_db, ref entityTypeID_equal);
            this.AcceptPropertyValueChange(itemDateCreate, ref itemDateCreate_db, ref itemDateCreate_equal);
            this.AcceptPropertyValueChange(itemDateDelete, ref itemDateDelete_db, ref itemDateDelete_equal);
            this.AcceptPropertyValueChange(itemDateModify, ref itemDateModify_db, ref itemDateModify_equal);
            this.AcceptPropertyValueChange(itemDescription, ref itemDescription_db, ref itemDescription_equal);
            this.AcceptPropertyValueChange(itemName, ref itemName_db, ref itemName_equal);
            this.AcceptPropertyValueChange(nameID, ref nameID_db, ref nameID_equal);
            this.AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// The mirror of accepting: the current value and flag go by ref and the _db copy by value,
        /// so the shown value can be written back while the copy stays as it is. Only TenantID uses
        /// the reference variant, with referencePropertyValueSetter and the tenant child.
        /// nullableReferencePropertyValueSetter goes only to the base, and NameID takes the plain
        /// discard.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, Nullable<long>> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.TenantID), ref tenantID, this.tenantID_db, ref tenantID_equal, this.tenant);
            this.DiscardPropertyValueChange(nameof(this.DateCreate), ref dateCreate, this.dateCreate_db, ref dateCreate_equal);
            this.DiscardPropertyValueChange(nameof(this.DateModify), ref dateModify, this.dateModify_db, ref dateModify_equal);
            this.DiscardPropertyValueChange(nameof(this.EntityTypeID), ref entityTypeID, this.entityTypeID_db, ref entityTypeID_equal);
            this.DiscardPropertyValueChange(nameof(this.ItemDateCreate), ref itemDateCreate, this.itemDateCreate_db, ref itemDateCreate_equal);
            this.DiscardPropertyValueChange(nameof(this.ItemDateDelete), ref itemDateDelete, this.itemDateDelete_db, ref itemDateDelete_equal);
            this.DiscardPropertyValueChange(nameof(this.ItemDateModify), ref itemDateModify, this.itemDateModify_db, ref itemDateModify_equal);
            this.DiscardPropertyValueChange(nameof(this.ItemDescription), ref itemDescription, this.itemDescription_db, ref itemDescription_equal);
            this.DiscardPropertyValueChange(nameof(this.ItemName), ref itemName, this.itemName_db, ref itemName_equal);
            this.DiscardPropertyValueChange(nameof(this.NameID), ref nameID, this.nameID_db, ref nameID_equal);
            this.DiscardPropertyValueChange(nameof(this.RowVersion), ref rowVersion, this.rowVersion_db, ref rowVersion_equal);
        }

        #endregion Transaction Handling

        /// <summary>
        /// The class itself implements IEntity, so the view model serves as its own entity and no
        /// separate object is built.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Explicit IEntity.ID forwards to the base ID, so both names read and write one value.
        /// </summary>
        long IEntity.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        /// <summary>
        /// Async form of the TenantID setter for callers that hold an ApplicationEvent. It uses the
        /// same three fields and the tenant child, and returns the task of the helper without
        /// awaiting it.
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return this.SetPropertyValueReferenceAsync(evt, nameof(this.TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, value);
        }

        #region Calculated properties

        /// <summary>
        /// Static, so one expression serves every instance; static initializers run before the
        /// first constructor, so the constructor can use it. The lambda turns ItemDescription into
        /// plain text with GetPlainTextFormDocumentString.
        /// </summary>
        private static ExpressionInfo<IDeletedItemViewModel, string> itemDescriptionPlainCalcInfo
         = new ExpressionInfo<IDeletedItemViewModel, string>((vm) => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.ItemDescription));

        /// <summary>
        /// Per-instance calculated property, set only in the constructor through
        /// AddCalculatedProperty and read by ItemDescriptionPlain.
        /// </summary>
        private readonly EntityViewModelCalculatedProperty<IDeletedItemViewModel, string> itemDescriptionPlain;

        #endregion
    }
}
