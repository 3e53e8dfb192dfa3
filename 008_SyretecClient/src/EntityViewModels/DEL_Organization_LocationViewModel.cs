/*
 * Declares the factory that registers DEL_Organization_Location view models with the composition
 * container, and the view model itself, which holds one record's editable state and serves as its
 * own entity object. Each column is a triple of live value, _db copy and _equal flag. The setters,
 * the async setters and the update, accept, discard and reset methods hand it to base-class
 * helpers. DelLocationID, OrganizationID and TenantID are foreign keys paired with child view
 * models that InitializeData builds. LocationID, LocationRelationID and the date and row-version
 * columns are plain values.
 */
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Entities.ViewModelChanges;
using Syretec.Database.EntityChanges;
using Syretec.Database.Exceptions;
using Syretec.Database.History;
using Syretec.Database.Model.Path;
using Syretec.Database.QueryExecution;
using Syretec.Database.Query.Complex;
using Syretec.Process;
using Syretec.ProcessDispatch;
using Syretec.General;
using Syretec.General.Trace;
using Syretec.General.Communication;
using Syretec.General.Standard;
using Syretec.General.Standard.Entities;
using Syretec.Client;
using Syretec.Client.Database;
using Syretec.Client.Page;
using Syretec.Client.Page.Entity;
using Syretec.Client.ViewModel;
using System;
using System.Threading.Tasks;
using System.Collections.Immutable;


namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// The attribute marks the class for container registration; the generic base is closed over
    /// the view model type this factory produces.
    /// </summary>
    [Syretec.Composition.ContainerRegistrationInfoClass()]
    public class DEL_Organization_LocationViewModelFactory : Syretec.Client.ViewModel.EntityViewModelFactoryBase<DEL_Organization_LocationViewModel>
    {
        /// <summary>
        /// Static and declared new, so it hides any base Register instead of overriding it; the
        /// attribute marks it for the container's registration step.
        /// </summary>
        [Syretec.Composition.ContainerRegisterMethod()]
        public static new void Register(Syretec.Composition.IGenericRegistrationContainer c)
        {
            // Registers this factory type under the DEL_Organization_Location.ENTITY_NAME constant
            // rather than a literal string.
            Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_Organization_LocationViewModelFactory>(c, DEL_Organization_Location.ENTITY_NAME);
        }

        /// <summary>
        /// Builds a new view model on every call through the public constructor, which fixes the
        /// entity name, so pathes is the only input.
        /// </summary>
        public override DEL_Organization_LocationViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DEL_Organization_LocationViewModel(pathes);
        }
    }
}

namespace Syretec.Client.EntityViewModels
{
    public partial class DEL_Organization_LocationViewModel : EntityViewModel, IDEL_Organization_Location, IDEL_Organization_LocationViewModel
    {
        /// <summary>
        /// Child view model behind DelLocationID. InitializeData stores it through a ref argument,
        /// DelLocation exposes it, and every DelLocationID helper call receives it.
        /// </summary>
        private DEL_LocationViewModel delLocation;
        /// <summary>
        /// DelLocationID is Nullable, so it uses the Nullable reference helpers, while
        /// OrganizationID and TenantID use the Int64 ones.
        /// </summary>
        private Nullable<Int64> delLocationID;
        private Nullable<Int64> delLocationID_db;
        private Boolean delLocationID_equal;
        /// <summary>
        /// Child view model for OrganizationID, whose Int64 value is 0 until set or loaded.
        /// </summary>
        private DEL_OrganizationViewModel organization;
        private Int64 organizationID;
        private Int64 organizationID_db;
        private Boolean organizationID_equal;
        /// <summary>
        /// Child view model for TenantID, the column that overrides a base-class property.
        /// </summary>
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
        /// LocationID and LocationRelationID are nullable IDs with no child view model here, so
        /// only the scalar helpers touch them.
        /// </summary>
        private Nullable<Int64> locationID;
        private Nullable<Int64> locationID_db;
        private Boolean locationID_equal;
        private Nullable<Int64> locationRelationID;
        private Nullable<Int64> locationRelationID_db;
        private Boolean locationRelationID_equal;
        private Int64 rowVersion;
        private Int64 rowVersion_db;
        private Boolean rowVersion_equal;

         /// <summary>
         /// Passes the literal entity name DEL_Organization_Location, so the factory supplies only
         /// the pathes.
         /// </summary>
         public DEL_Organization_LocationViewModel(EntityPathes pathes)
            : this("DEL_Organization_Location", pathes)
        {
        }
        
        /// <summary>
        /// Protected entry point that lets a derived view model choose another entity name while
        /// keeping this field setup.
        /// </summary>
        protected DEL_Organization_LocationViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            // Boolean fields start false, so each _equal flag is set true here. The live value and
            // the _db copy still share their type defaults at this point.
            this.delLocationID_equal = true;
            this.organizationID_equal = true;
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.locationID_equal = true;
            this.locationRelationID_equal = true;
            this.rowVersion_equal = true;        
        }

        /// <summary>
        /// Getter only; in this class the field changes only inside InitializeData, and edits go
        /// through DelLocationID.
        /// </summary>
        public IDEL_LocationViewModel DelLocation
        {
            get
            {
                return this.delLocation;
            }
        }
        
        public Nullable<Int64> DelLocationID
        {
            get
            {
                return this.delLocationID;
            }
            set
            {
                // The child view model travels with the triple, so one helper call covers both the
                // ID and the related view model.
                this.SetPropertyValueReferenceNullable("DelLocationID", ref this.delLocationID, ref this.delLocationID_db, ref this.delLocationID_equal, this.delLocation, value);
            }
        }
        
        public IDEL_OrganizationViewModel Organization
        {
            get
            {
                return this.organization;
            }
        }
        
        public Int64 OrganizationID
        {
            get
            {
                return this.organizationID;
            }
            set
            {
                // Synchronous foreign-key edit; SetOrganizationIDAsync does the same through the
                // async helper with an ApplicationEvent.
                this.SetPropertyValueReference("OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, value);
            }
        }
        
        public ITenantViewModel Tenant
        {
            get
            {
                return this.tenant;
            }
        }
        
        /// <summary>
        /// Overrides the base TenantID so it reads and writes this class's tenantID triple and
        /// tenant view model.
        /// </summary>
        public override Int64 TenantID
        {
            get
            {
                return this.tenantID;
            }
            set
            {
                this.SetPropertyValueReference("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
            }
        }
        
        public DateTime DateCreate
        {
            get
            {
                return this.dateCreate;
            }
            set
            {
                this.SetPropertyValue("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
            }
        }
        
        public DateTime DateModify
        {
            get
            {
                return this.dateModify;
            }
            set
            {
                this.SetPropertyValue("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
            }
        }
        
        public Nullable<Int64> LocationID
        {
            get
            {
                return this.locationID;
            }
            set
            {
                // Scalar setter: no child view model is passed, only the name, the triple and the
                // new value.
                this.SetPropertyValue("LocationID", ref this.locationID, ref this.locationID_db, ref this.locationID_equal, value);
            }
        }
        
        public Nullable<Int64> LocationRelationID
        {
            get
            {
                return this.locationRelationID;
            }
            set
            {
                this.SetPropertyValue("LocationRelationID", ref this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal, value);
            }
        }
        
        public Int64 RowVersion
        {
            get
            {
                return this.rowVersion;
            }
            set
            {
                this.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
            }
        }
        
        

        /// <summary>
        /// Base initialization comes first, then the three child view models are created; before
        /// this, DelLocation, Organization and Tenant return null.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            
            
            
            // The string matches the DelLocation getter name, and the ref lets the call place the
            // created child into the field.
            this.InitChildEntityViewModel<DEL_LocationViewModel, DEL_LocationViewModelFactory>(evt, "DelLocation", ref this.delLocation);
            
            
            
            
            
            this.InitChildEntityViewModel<DEL_OrganizationViewModel, DEL_OrganizationViewModelFactory>(evt, "Organization", ref this.organization);
            
            
            
            
            
            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
            
            
        }

        /// <summary>
        /// Clears each column after the base reset. The reference columns also reset their child
        /// view model with the received evt and isNull.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, Boolean isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            this.SetPropertyValueDefault("DelLocationID", ref this.delLocationID, ref this.delLocationID_db, ref this.delLocationID_equal);
            // Keeps the DelLocationID reset and its child view model reset together, both driven
            // by the same evt and isNull.
            this.SetPropertyReferenceDefault(evt, this.delLocation, isNull);
            
            this.SetPropertyValueDefault("OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
            this.SetPropertyReferenceDefault(evt, this.organization, isNull);
            
            this.SetPropertyValueDefault("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
            
            // Columns without a child view model reset only their value triple.
            this.SetPropertyValueDefault("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
                        
            this.SetPropertyValueDefault("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
                        
            this.SetPropertyValueDefault("LocationID", ref this.locationID, ref this.locationID_db, ref this.locationID_equal);
                        
            this.SetPropertyValueDefault("LocationRelationID", ref this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal);
                        
            this.SetPropertyValueDefault("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
                        
        }

        /// <summary>
        /// Takes incoming entity data after the base version. forceFieldChange reaches every
        /// helper, queryParameterUpdater only the three reference columns.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, IEntity entityData, Boolean forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            
            // Typed view of the incoming data for DelLocationID, OrganizationID, LocationID and
            // LocationRelationID.
            var rightEntity = this.CastToEntityType<IDEL_Organization_Location>(entityData);
            
            // Live, _db and _equal go by ref with the child view model and the incoming value. For
            // example, an incoming DelLocationID of null is passed as the new value alongside
            // delLocationID and delLocationID_db.
            this.SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DelLocationID", ref this.delLocationID, ref this.delLocationID_db, ref this.delLocationID_equal, this.delLocation, rightEntity.DelLocationID, forceFieldChange);
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, rightEntity.OrganizationID, forceFieldChange);
            // TenantID, DateCreate, DateModify and RowVersion are read through IEntity, not
            // through IDEL_Organization_Location.
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, ((IEntity)rightEntity).TenantID, forceFieldChange);
            
            this.SetPropertyValueDB("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, ((IEntity)rightEntity).DateCreate, forceFieldChange);           
            this.SetPropertyValueDB("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, ((IEntity)rightEntity).DateModify, forceFieldChange);           
            // Scalar columns use SetPropertyValueDB without queryParameterUpdater or a child view
            // model.
            this.SetPropertyValueDB("LocationID", ref this.locationID, ref this.locationID_db, ref this.locationID_equal, rightEntity.LocationID, forceFieldChange);                      
            this.SetPropertyValueDB("LocationRelationID", ref this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal, rightEntity.LocationRelationID, forceFieldChange);                      
            this.SetPropertyValueDB("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, ((IEntity)rightEntity).RowVersion, forceFieldChange);           
        }

        /// <summary>
        /// Runs after the base accept and processes each column in field order.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            
            // The live value is passed by value and the _db copy and flag by ref, so accepting may
            // rewrite the copy and flag but never the live value.
            this.AcceptPropertyValueChange(this.delLocationID, ref this.delLocationID_db, ref this.delLocationID_equal);
            this.AcceptPropertyValueChange(this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
            this.AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.AcceptPropertyValueChange(this.locationID, ref this.locationID_db, ref this.locationID_equal);
            this.AcceptPropertyValueChange(this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal);
            this.AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
            
        }

        /// <summary>
        /// The callbacks go to base first. Then DelLocationID gets the Nullable callback and
        /// OrganizationID and TenantID the Int64 one.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, Int64> referencePropertyValueSetter, Action<EntityViewModel, Nullable<Int64>> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            
            // The _db copy is passed by value and the live field by ref. Discarding may change the
            // live value and flag but never the copy.
            this.DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DelLocationID", ref this.delLocationID, this.delLocationID_db, ref this.delLocationID_equal, this.delLocation);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "OrganizationID", ref this.organizationID, this.organizationID_db, ref this.organizationID_equal, this.organization);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            // Scalar columns are discarded without callbacks or child view models.
            this.DiscardPropertyValueChange("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            this.DiscardPropertyValueChange("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            this.DiscardPropertyValueChange("LocationID", ref this.locationID, this.locationID_db, ref this.locationID_equal);
            this.DiscardPropertyValueChange("LocationRelationID", ref this.locationRelationID, this.locationRelationID_db, ref this.locationRelationID_equal);
            this.DiscardPropertyValueChange("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);            
        }

        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
            
        }
        
        /// <summary>
        /// The view model implements IDEL_Organization_Location and IEntity itself, so the returned
        /// entity is this object and shares its live fields.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }
        
    }
}

namespace Syretec.Client.EntityViewModels
{
    public partial class DEL_Organization_LocationViewModel
    {
        /// <summary>
        /// Async DelLocationID edit with an ApplicationEvent. The helper's Task is returned
        /// unawaited, so callers must await it to observe completion.
        /// </summary>
        public Task SetDelLocationIDAsync(ApplicationEvent evt, Nullable<Int64> value)
        {
            return this.SetPropertyValueReferenceNullableAsync(evt, "DelLocationID", ref this.delLocationID, ref this.delLocationID_db, ref this.delLocationID_equal, this.delLocation, value);
        }

        /// <summary>
        /// Same pattern for OrganizationID through the non-Nullable async helper.
        /// </summary>
        public Task SetOrganizationIDAsync(ApplicationEvent evt, Int64 value)
        {
            return this.SetPropertyValueReferenceAsync(evt, "OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, value);
        }

        public Task SetTenantIDAsync(ApplicationEvent evt, Int64 value)
        {
            return this.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        }
        
    }
}

namespace Syretec.Client.EntityViewModels
{
    public partial class DEL_Organization_LocationViewModel
    {
        /// <summary>
        /// Explicit IEntity.ID forwarding get and set to the class's own ID, so both access paths
        /// share one value.
        /// </summary>
        Int64 IEntity.ID
        {
            get { return this.ID; }
            set            
            {
               this.ID = value; 
            }            
        }       
   }
}
