/*
 * Keeps the client-side editable state of one DEL_Organization_CommunicationChannel record and
 * implements the entity interface itself, so AsEntity returns the same object. Each column lives
 * in three fields: the live value, a _db copy and an _equal flag. Every setter and async setter,
 * and the update, accept, discard and reset methods, hands that triple to a base-class helper.
 * UpdateScalarDbProperties feeds in values from entity data. The accept and discard methods set
 * the live and _db values against each other, and ResetAllPropertiesToDefault clears them. The
 * three foreign-key columns are also tied to child view models that InitializeData builds through
 * their factories.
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
    public partial class DEL_Organization_CommunicationChannelViewModel : EntityViewModel, IDEL_Organization_CommunicationChannel, IDEL_Organization_CommunicationChannelViewModel
    {
        /// <summary>
        /// Child view model behind DelCommunicationChannelID. InitializeData fills it through a ref
        /// argument, and the DelCommunicationChannel getter exposes it. Every helper call that
        /// touches DelCommunicationChannelID receives it next to the ID triple.
        /// </summary>
        private DEL_CommunicationChannelViewModel delCommunicationChannel;
        /// <summary>
        /// DelCommunicationChannelID is Nullable, so it goes through the Nullable variants of the
        /// reference helpers, unlike OrganizationID and TenantID.
        /// </summary>
        private Nullable<Int64> delCommunicationChannelID;
        private Nullable<Int64> delCommunicationChannelID_db;
        private Boolean delCommunicationChannelID_equal;
        /// <summary>
        /// Child view model behind OrganizationID. That column is a plain Int64 (0 by default), so
        /// it uses the non-Nullable reference helpers.
        /// </summary>
        private DEL_OrganizationViewModel organization;
        private Int64 organizationID;
        private Int64 organizationID_db;
        private Boolean organizationID_equal;
        /// <summary>
        /// Child view model behind TenantID. TenantID overrides a base-class property, but its
        /// setter still uses the same reference helper as OrganizationID.
        /// </summary>
        private TenantViewModel tenant;
        private Int64 tenantID;
        private Int64 tenantID_db;
        private Boolean tenantID_equal;
        /// <summary>
        /// CommunicationChannelID and CommunicationChannelRelationID have no child view model in
        /// this class. They go through the scalar helpers and are never handed the query-parameter
        /// or reference-setter callbacks.
        /// </summary>
        private Nullable<Int64> communicationChannelID;
        private Nullable<Int64> communicationChannelID_db;
        private Boolean communicationChannelID_equal;
        private Nullable<Int64> communicationChannelRelationID;
        private Nullable<Int64> communicationChannelRelationID_db;
        private Boolean communicationChannelRelationID_equal;
        /// <summary>
        /// DateCreate and DateModify are ordinary DateTime columns handled only by the scalar
        /// helpers.
        /// </summary>
        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private Boolean dateCreate_equal;
        private DateTime dateModify;
        private DateTime dateModify_db;
        private Boolean dateModify_equal;
        private Int64 rowVersion;
        private Int64 rowVersion_db;
        private Boolean rowVersion_equal;

         /// <summary>
         /// Fixes the entity name to the literal DEL_Organization_CommunicationChannel, so callers
         /// supply only the pathes.
         /// </summary>
         public DEL_Organization_CommunicationChannelViewModel(EntityPathes pathes)
            : this("DEL_Organization_CommunicationChannel", pathes)
        {
        }
        
        /// <summary>
        /// Protected so a derived view model can pass its own entity name while reusing this field
        /// setup; the name and pathes go straight to EntityViewModel.
        /// </summary>
        protected DEL_Organization_CommunicationChannelViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            // A Boolean field defaults to false, so each _equal flag is set true explicitly. A new
            // view model therefore starts with every flag true while the live value and the _db
            // copy both still hold their type defaults (null, 0 or DateTime.MinValue).
            this.delCommunicationChannelID_equal = true;
            this.organizationID_equal = true;
            this.tenantID_equal = true;
            this.communicationChannelID_equal = true;
            this.communicationChannelRelationID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.rowVersion_equal = true;        
        }

        /// <summary>
        /// Read-only. In this class the child field is only assigned through InitializeData; edits
        /// go through DelCommunicationChannelID instead.
        /// </summary>
        public IDEL_CommunicationChannelViewModel DelCommunicationChannel
        {
            get
            {
                return this.delCommunicationChannel;
            }
        }
        
        public Nullable<Int64> DelCommunicationChannelID
        {
            get
            {
                return this.delCommunicationChannelID;
            }
            set
            {
                // The child view model is passed with the triple, so the helper gets the ID fields
                // and the related view model in a single call.
                this.SetPropertyValueReferenceNullable("DelCommunicationChannelID", ref this.delCommunicationChannelID, ref this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal, this.delCommunicationChannel, value);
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
                // Synchronous edit of the foreign key. SetOrganizationIDAsync sends the same
                // fields through the async helper and also takes an ApplicationEvent.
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
        /// Overrides the base TenantID, so reads and writes go to this class's tenantID triple and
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
        
        public Nullable<Int64> CommunicationChannelID
        {
            get
            {
                return this.communicationChannelID;
            }
            set
            {
                // Plain value setter: no child view model is involved, so SetPropertyValue gets
                // only the name, the triple and the new value.
                this.SetPropertyValue("CommunicationChannelID", ref this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal, value);
            }
        }
        
        public Nullable<Int64> CommunicationChannelRelationID
        {
            get
            {
                return this.communicationChannelRelationID;
            }
            set
            {
                this.SetPropertyValue("CommunicationChannelRelationID", ref this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal, value);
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
        /// Runs base initialization first, then creates the three child view models. Until this
        /// runs, the child fields and their getters hold null.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            
            
            
            // The type arguments pick the view model and its factory, the string matches the
            // DelCommunicationChannel getter name, and the ref lets the call store the new child
            // in the field.
            this.InitChildEntityViewModel<DEL_CommunicationChannelViewModel, DEL_CommunicationChannelViewModelFactory>(evt, "DelCommunicationChannel", ref this.delCommunicationChannel);
            
            
            
            
            
            this.InitChildEntityViewModel<DEL_OrganizationViewModel, DEL_OrganizationViewModelFactory>(evt, "Organization", ref this.organization);
            
            
            
            
            
            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
            
            
        }

        /// <summary>
        /// Clears every column after the base reset. isNull reaches only the child-view-model
        /// resets, never the scalar value resets.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, Boolean isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            this.SetPropertyValueDefault("DelCommunicationChannelID", ref this.delCommunicationChannelID, ref this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal);
            // Pairs the ID reset with a reset of its child view model, passing on the same evt and
            // isNull this method received.
            this.SetPropertyReferenceDefault(evt, this.delCommunicationChannel, isNull);
            
            this.SetPropertyValueDefault("OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
            this.SetPropertyReferenceDefault(evt, this.organization, isNull);
            
            this.SetPropertyValueDefault("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
            
            // The remaining columns have no child view model, so only their value triple is reset.
            this.SetPropertyValueDefault("CommunicationChannelID", ref this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal);
                        
            this.SetPropertyValueDefault("CommunicationChannelRelationID", ref this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal);
                        
            this.SetPropertyValueDefault("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
                        
            this.SetPropertyValueDefault("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
                        
            this.SetPropertyValueDefault("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
                        
        }

        /// <summary>
        /// Copies incoming entity data in after the base version has run. forceFieldChange goes to
        /// every helper, queryParameterUpdater only to the three reference columns.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, IEntity entityData, Boolean forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            
            // The cast gives typed access to DelCommunicationChannelID, OrganizationID and the two
            // relation IDs.
            var rightEntity = this.CastToEntityType<IDEL_Organization_CommunicationChannel>(entityData);
            
            // Each reference helper gets the live, _db and _equal fields by ref, plus the child
            // view model and the incoming value. For example, an incoming OrganizationID of 42 is
            // handed over next to the current organizationID and organizationID_db.
            this.SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DelCommunicationChannelID", ref this.delCommunicationChannelID, ref this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal, this.delCommunicationChannel, rightEntity.DelCommunicationChannelID, forceFieldChange);
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, rightEntity.OrganizationID, forceFieldChange);
            // TenantID, DateCreate, DateModify and RowVersion are read through an IEntity cast
            // rather than the entity-specific interface.
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, ((IEntity)rightEntity).TenantID, forceFieldChange);
            
            // Scalar columns use SetPropertyValueDB, which takes neither queryParameterUpdater nor
            // a child view model.
            this.SetPropertyValueDB("CommunicationChannelID", ref this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal, rightEntity.CommunicationChannelID, forceFieldChange);                      
            this.SetPropertyValueDB("CommunicationChannelRelationID", ref this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal, rightEntity.CommunicationChannelRelationID, forceFieldChange);                      
            this.SetPropertyValueDB("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, ((IEntity)rightEntity).DateCreate, forceFieldChange);           
            this.SetPropertyValueDB("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, ((IEntity)rightEntity).DateModify, forceFieldChange);           
            this.SetPropertyValueDB("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, ((IEntity)rightEntity).RowVersion, forceFieldChange);           
        }

        /// <summary>
        /// Runs after the base accept and handles each column in field order.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            
            // The live value goes in by value and the _db copy and _equal flag by ref. This helper
            // can therefore rewrite the copy and the flag but never the live value.
            this.AcceptPropertyValueChange(this.delCommunicationChannelID, ref this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal);
            this.AcceptPropertyValueChange(this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
            this.AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.AcceptPropertyValueChange(this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal);
            this.AcceptPropertyValueChange(this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal);
            this.AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
            
        }

        /// <summary>
        /// Both setter callbacks reach base first. Each reference column then gets the callback of
        /// its type: the Nullable one for DelCommunicationChannelID, the Int64 one for
        /// OrganizationID and TenantID.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, Int64> referencePropertyValueSetter, Action<EntityViewModel, Nullable<Int64>> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            
            // Here the roles flip: the _db copy goes in by value and the live field by ref.
            // Discarding can overwrite the live value and flag but cannot alter the copy.
            this.DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DelCommunicationChannelID", ref this.delCommunicationChannelID, this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal, this.delCommunicationChannel);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "OrganizationID", ref this.organizationID, this.organizationID_db, ref this.organizationID_equal, this.organization);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            // Scalar columns are discarded with no callback and no child view model.
            this.DiscardPropertyValueChange("CommunicationChannelID", ref this.communicationChannelID, this.communicationChannelID_db, ref this.communicationChannelID_equal);
            this.DiscardPropertyValueChange("CommunicationChannelRelationID", ref this.communicationChannelRelationID, this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal);
            this.DiscardPropertyValueChange("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            this.DiscardPropertyValueChange("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            this.DiscardPropertyValueChange("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);            
        }

        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
            
        }
        
        /// <summary>
        /// The view model implements IDEL_Organization_CommunicationChannel and IEntity directly,
        /// so it is its own entity object. Callers see the live fields, not a separate copy.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }
        
    }
}

namespace Syretec.Client.EntityViewModels
{
    public partial class DEL_Organization_CommunicationChannelViewModel
    {
        /// <summary>
        /// Async counterpart of the DelCommunicationChannelID setter that also takes an
        /// ApplicationEvent. It returns the helper's Task without awaiting, so the caller must
        /// await it to observe completion.
        /// </summary>
        public Task SetDelCommunicationChannelIDAsync(ApplicationEvent evt, Nullable<Int64> value)
        {
            return this.SetPropertyValueReferenceNullableAsync(evt, "DelCommunicationChannelID", ref this.delCommunicationChannelID, ref this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal, this.delCommunicationChannel, value);
        }

        /// <summary>
        /// Same pattern for OrganizationID, using the non-Nullable async reference helper.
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
    public partial class DEL_Organization_CommunicationChannelViewModel
    {
        /// <summary>
        /// Explicit IEntity.ID that forwards get and set to the class's own ID, so access through
        /// the interface and through the class touches the same value.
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
