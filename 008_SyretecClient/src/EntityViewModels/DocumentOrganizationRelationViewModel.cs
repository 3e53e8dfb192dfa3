/*
 * Registers a factory for document organization relation view models and defines that view model,
 * whose columns are a tenant reference, create and modify times, a row version, a name and a
 * description. The container finds Register through its attribute, and Register binds the factory
 * to DocumentOrganizationRelation.ENTITY_NAME. CreateEntityViewModel then builds a view model
 * named "DocumentOrganizationRelation". Each column is held as an edited value, a _db copy and an
 * _equal flag that go through load, accept and discard, where accept can update only the copy and
 * discard only the edited value. DescriptionPlain is computed from Description and is never loaded
 * or saved.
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
    /// The attributes mark this class and its Register method for the container registration
    /// helpers.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class DocumentOrganizationRelationViewModelFactory : EntityViewModelFactoryBase<DocumentOrganizationRelationViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers under DocumentOrganizationRelation.ENTITY_NAME. The view model separately
            // passes the literal "DocumentOrganizationRelation" to its base.
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DocumentOrganizationRelationViewModelFactory>(c, DocumentOrganizationRelation.ENTITY_NAME);
        }

        /// <summary>
        /// Passes pathes to the public constructor and returns the new instance without further
        /// setup.
        /// </summary>
        public override DocumentOrganizationRelationViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DocumentOrganizationRelationViewModel(pathes);
        }
    }

    public class DocumentOrganizationRelationViewModel : EntityViewModel, IDocumentOrganizationRelation, IDocumentOrganizationRelationViewModel
    {
        /// <summary>
        /// Explicit IEntity.ID reads and writes the inherited ID, so both routes share one value.
        /// </summary>
        Int64 IEntity.ID { get => this.ID; set => this.ID = value; }
    
        /// <summary>
        /// One static expression for all instances, turning Description into its plain-text form.
        /// </summary>
        private static readonly ExpressionInfo<IDocumentOrganizationRelationViewModel, String> descriptionPlainCalcInfo = 
            new ExpressionInfo<IDocumentOrganizationRelationViewModel, String>(vm => vm.Description.GetPlainTextFormDocumentString());
    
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
        /// As strings, Description and Name start as null in both the value and the _db copy.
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
        /// Calculated property created per instance from the shared expression. It has no _db copy
        /// or _equal flag, so none of the load, accept or discard overrides touch it.
        /// </summary>
        private EntityViewModelCalculatedProperty<IDocumentOrganizationRelationViewModel, String> descriptionPlain;
    
        public DocumentOrganizationRelationViewModel(EntityPathes pathes) : this("DocumentOrganizationRelation", pathes)
        {
        }
        
        protected DocumentOrganizationRelationViewModel(
                String entityName,
                EntityPathes pathes) : base(entityName, pathes)
        {
            // Each flag starts true because value and copy hold identical defaults before a load:
            // 0 for the Int64 columns, default(DateTime) for the dates and null for the strings.
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.description_equal = true;
            this.name_equal = true;
            this.rowVersion_equal = true;
    
            // Registers DescriptionPlain by name; its getter returns the Result of this object.
            this.descriptionPlain = this.AddCalculatedProperty(nameof(DescriptionPlain), descriptionPlainCalcInfo);
        }
    
        public ITenantViewModel Tenant
        {
            get => tenant;
        }
        /// <summary>
        /// Override of the base TenantID, so base-typed callers use this class's tenant triple and
        /// child.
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
            // Description is a plain column with no related object, so it uses the plain setter.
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
        /// Read-only. Its result comes from the calculated property, not from a stored field.
        /// </summary>
        public String DescriptionPlain
        {
            get => this.descriptionPlain.Result;
        }
        
        /// <summary>
        /// The base initialises first, then the single tenant child is created through
        /// TenantViewModelFactory and stored via the ref argument.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
        }
    
        /// <summary>
        /// The tenant ID triple is reset, then the tenant child with isNull. The remaining columns
        /// reset without isNull.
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
        /// Casts the loaded entity to IDocumentOrganizationRelation before copying, and forwards
        /// forceFieldChange to each column. The query parameter updater and the child go only to
        /// TenantID.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, IEntity entityData, Boolean forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            var relEntityData = CastToEntityType<IDocumentOrganizationRelation>(entityData);

            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, relEntityData.TenantID, forceFieldChange);
            SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, relEntityData.DateCreate, forceFieldChange);
            SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, relEntityData.DateModify, forceFieldChange);
            SetPropertyValueDB(nameof(Description), ref description, ref description_db, ref description_equal, relEntityData.Description, forceFieldChange);
            SetPropertyValueDB(nameof(Name), ref name, ref name_db, ref name_equal, relEntityData.Name, forceFieldChange);
            SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, relEntityData.RowVersion, forceFieldChange);
        }
        
        /// <summary>
        /// Commit: the edited values go by value and the copies and flags by reference, so only the
        /// copies and flags can be updated.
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
        /// Rollback: the copies go by value and the edited values and flags by reference. The
        /// nullable reference setter goes only to the base, because TenantID is a non-nullable
        /// Int64.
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
        /// Only calls the base.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }

        /// <summary>
        /// The view model implements the entity interface itself, so it returns itself.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// The one async setter, matching the single reference column TenantID; it also takes an
        /// ApplicationEvent.
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, Int64 value){ return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, this.tenant, value); }
    }
}
