/*
 * Registers a factory for document kind view models and defines that view model, whose columns are
 * a tenant reference, create and modify times, a row version, a name and a description. Register,
 * marked for container discovery, binds the factory to DocumentKind.ENTITY_NAME, and
 * CreateEntityViewModel builds the view model with the literal name "DocumentKind". Each column
 * keeps an edited value, a _db copy and an _equal flag that pass through the load, accept and
 * discard overrides, with accept able to change only the copy and discard only the edited value.
 * DescriptionPlain is derived from Description through a calculated property and has no stored
 * fields of its own.
 */
using System;
using System.Threading.Tasks;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Filtering;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.SpecialValues;
using Syretec.Client;
using Syretec.Client.Database;
using Syretec.Client.ViewModel;
using Syretec.General.Exceptions;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.General.Type;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// The two attributes mark this class and its Register method for the container registration
    /// helpers.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class DocumentKindViewModelFactory : EntityViewModelFactoryBase<DocumentKindViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Keys the factory by DocumentKind.ENTITY_NAME. This key is a separate value from the
            // literal "DocumentKind" that the view model's constructor passes to its base.
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DocumentKindViewModelFactory>(c, DocumentKind.ENTITY_NAME);
        }

        /// <summary>
        /// Hands pathes straight to the public constructor; no other setup happens here.
        /// </summary>
        public override DocumentKindViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DocumentKindViewModel(pathes);
        }
    }

    public class DocumentKindViewModel : EntityViewModel, IDocumentKind, IDocumentKindViewModel
    {
        /// <summary>
        /// Explicit IEntity.ID forwards to the inherited ID, so both views of the identifier stay
        /// the same value.
        /// </summary>
        Int64 IEntity.ID { get => this.ID; set => this.ID = value; }
    
        /// <summary>
        /// Static, so every instance shares one expression. The expression maps a view model to the
        /// plain-text form of its Description.
        /// </summary>
        private static readonly ExpressionInfo<IDocumentKindViewModel, String> descriptionPlainCalcInfo = 
            new ExpressionInfo<IDocumentKindViewModel, String>(vm => vm.Description.GetPlainTextFormDocumentString());
    
        private TenantViewModel tenant;
        private Int64 tenantID;
        private Int64 tenantID_db;
        private Boolean tenantID_equal;
        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private Boolean dateCreate_equal;
        private DateTime dateModify;
        private DateTime dateModify_db;
        private Boolean dateModify_equal;
        /// <summary>
        /// Description and Name are strings, so their value and _db copy start as null rather than
        /// as an empty string.
        /// </summary>
        private String description;
        private String description_db;
        private Boolean description_equal;
        private String name;
        private String name_db;
        private Boolean name_equal;
        private Int64 rowVersion;
        private Int64 rowVersion_db;
        private Boolean rowVersion_equal;
        /// <summary>
        /// Per-instance calculated property built from the shared expression. It has no _db copy or
        /// flag, so it is absent from the load, accept and discard overrides.
        /// </summary>
        private EntityViewModelCalculatedProperty<IDocumentKindViewModel, String> descriptionPlain;
    
        public DocumentKindViewModel(EntityPathes pathes) : this("DocumentKind", pathes)
        {
        }
        
        protected DocumentKindViewModel(
                String entityName,
                EntityPathes pathes) : base(entityName, pathes)
        {
            // Flags start true because each value and its _db copy hold the same default before
            // anything is loaded. For TenantID that default is 0 on both sides.
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.description_equal = true;
            this.name_equal = true;
            this.rowVersion_equal = true;
    
            // Registers the calculated property under the DescriptionPlain name; the
            // DescriptionPlain getter reads its Result.
            this.descriptionPlain = this.AddCalculatedProperty(nameof(DescriptionPlain), descriptionPlainCalcInfo);
        }
    
        public ITenantViewModel Tenant
        {
            get => tenant;
        }
        /// <summary>
        /// Overrides the base TenantID, so code typed as the base class goes through this class's
        /// tenantID triple and tenant child.
        /// </summary>
        public override Int64 TenantID
        {
            get => tenantID;
            set => SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }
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
        
        public String Description
        {
            get => description;
            // Plain setter: Description has no child view model, so no related object is passed.
            set => SetPropertyValue(nameof(Description), ref description, ref description_db, ref description_equal, value);
        }
        
        public String Name
        {
            get => name;
            set => SetPropertyValue(nameof(Name), ref name, ref name_db, ref name_equal, value);
        }
        
        public Int64 RowVersion
        {
            get => rowVersion;
            set => SetPropertyValue(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
        }
        
        /// <summary>
        /// No setter. The value comes only from the calculated property registered in the
        /// constructor.
        /// </summary>
        public String DescriptionPlain
        {
            get => this.descriptionPlain.Result;
        }
        
        /// <summary>
        /// The base runs first; Tenant is the only reference here, so it is the only child built.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
        }
    
        /// <summary>
        /// The TenantID triple is reset before its child, and isNull reaches only the child. The
        /// string columns go back to null like the other triples go back to their type defaults.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, Boolean isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
            SetPropertyValueDefault(nameof(Description), ref description, ref description_db, ref description_equal);
            SetPropertyValueDefault(nameof(Name), ref name, ref name_db, ref name_equal);
            SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }
    
        /// <summary>
        /// Casts entityData to IDocumentKind and copies each column, passing forceFieldChange every
        /// time. Only TenantID also gets queryParameterUpdater and the tenant child.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, IEntity entityData, Boolean forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            var relEntityData = CastToEntityType<IDocumentKind>(entityData);

            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, relEntityData.TenantID, forceFieldChange);
            SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, relEntityData.DateCreate, forceFieldChange);
            SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, relEntityData.DateModify, forceFieldChange);
            SetPropertyValueDB(nameof(Description), ref description, ref description_db, ref description_equal, relEntityData.Description, forceFieldChange);
            SetPropertyValueDB(nameof(Name), ref name, ref name_db, ref name_equal, relEntityData.Name, forceFieldChange);
            SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, relEntityData.RowVersion, forceFieldChange);
        }
        
        /// <summary>
        /// Each edited value goes by value and its _db copy and flag by reference, so committing
        /// can change only the stored side. String columns use String as the type argument.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            AcceptPropertyValueChange<Int64>(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            AcceptPropertyValueChange<DateTime>(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            AcceptPropertyValueChange<DateTime>(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            AcceptPropertyValueChange<String>(this.description, ref this.description_db, ref this.description_equal);
            AcceptPropertyValueChange<String>(this.name, ref this.name_db, ref this.name_equal);
            AcceptPropertyValueChange<Int64>(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }
    
        /// <summary>
        /// The _db copy goes by value while the edited value and flag go by reference, so rollback
        /// changes the edited side. The nullable setter only reaches the base, because TenantID is
        /// a non-nullable Int64.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, Int64> referencePropertyValueSetter, Action<EntityViewModel, Int64?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
            DiscardPropertyValueChange(nameof(Description), ref description, description_db, ref description_equal);
            DiscardPropertyValueChange(nameof(Name), ref name, name_db, ref name_equal);
            DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Adds nothing beyond the base call.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }

        /// <summary>
        /// Returns the view model itself, since it implements the entity interface.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Only async setter in the class, because TenantID is its only reference column.
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, Int64 value){ return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, value); }
    }
}
