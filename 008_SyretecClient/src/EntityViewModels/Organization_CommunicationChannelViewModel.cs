/*
 * Supplies the client view model for a record linking an organization to a communication channel,
 * together with the factory that builds it. The factory registers itself under the entity's
 * ENTITY_NAME constant and creates one view model per call for the given pathes. The view model
 * keeps four reference IDs and three scalars as triples of a current value, a _db copy and an
 * _equal flag. It runs setters, database refreshes, accept, discard and reset through
 * EntityViewModel helpers after the base class. Three IDs are required longs, while
 * CommunicationChannelRelationID is a long? and uses the Nullable helper variants at every step.
 * InitializeData builds each ID's child view model from that child's factory.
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
using Syretec.Composition;
using System.Threading.Tasks;
using System;

namespace Syretec.Client.EntityViewModels
{
    [ContainerRegistrationInfoClass]
    public class Organization_CommunicationChannelViewModelFactory : EntityViewModelFactoryBase<Organization_CommunicationChannelViewModel>
    {
        /// <summary>
        /// Register passes this factory type and the entity's ENTITY_NAME to the client-database
        /// registration helper.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<Organization_CommunicationChannelViewModelFactory>(c, Syretec.Database.Entities.Organization_CommunicationChannel.ENTITY_NAME);
        }

        /// <summary>
        /// Each call returns a new view model bound to the given pathes; the view model takes its
        /// own entity name from its public constructor, not from this factory.
        /// </summary>
        public override Organization_CommunicationChannelViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new Organization_CommunicationChannelViewModel(pathes);
        }
    }

    public class Organization_CommunicationChannelViewModel: EntityViewModel, IOrganization_CommunicationChannelViewModel
    {
        /// <summary>
        /// Each reference ID has a child view model field beside its triple; this class assigns it
        /// only in InitializeData, and every helper for that ID receives it.
        /// </summary>
        private CommunicationChannelViewModel communicationChannel;
        private long communicationChannelID;
        private long communicationChannelID_db;
        private bool communicationChannelID_equal;
        private OrganizationCommunicationChannelRelationViewModel communicationChannelRelation;
        /// <summary>
        /// The only nullable ID: all three of its value fields are long?, so an absent relation is
        /// held as null rather than as a number.
        /// </summary>
        private long? communicationChannelRelationID;
        private long? communicationChannelRelationID_db;
        private bool communicationChannelRelationID_equal;
        private OrganizationViewModel organization;
        private long organizationID;
        private long organizationID_db;
        private bool organizationID_equal;
        private TenantViewModel tenant;
        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;
        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private bool dateCreate_equal;
        private DateTime dateModify;
        private DateTime dateModify_db;
        private bool dateModify_equal;
        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;

        /// <summary>
        /// The public constructor fixes the entity name; the protected overload lets a derived
        /// class pass its own.
        /// </summary>
        public Organization_CommunicationChannelViewModel(EntityPathes pathes): this("Organization_CommunicationChannel", pathes) {
        }

        protected Organization_CommunicationChannelViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // Current and _db fields start at the same type defaults, so all seven flags start
            // true to match.
            communicationChannelID_equal = true;
            communicationChannelRelationID_equal = true;
            organizationID_equal = true;
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            rowVersion_equal = true;
        }

        /// <summary>
        /// Each child is exposed only through its interface type and is read-only; references are
        /// changed through the matching ID setter.
        /// </summary>
        public ICommunicationChannelViewModel CommunicationChannel => this.communicationChannel;

        public long CommunicationChannelID
        {
            get => this.communicationChannelID;
            // Reference setters also hand over the child view model, unlike the scalar setters
            // further down.
            set => SetPropertyValueReference(nameof(this.CommunicationChannelID), ref this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal, this.communicationChannel, value);
        }

        public IOrganizationCommunicationChannelRelationViewModel CommunicationChannelRelation => this.communicationChannelRelation;

        public long? CommunicationChannelRelationID
        {
            get => this.communicationChannelRelationID;
            // Uses the Nullable setter variant, so null can be assigned and handled as a value in
            // its own right.
            set => SetPropertyValueReferenceNullable(nameof(this.CommunicationChannelRelationID), ref this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal, this.communicationChannelRelation, value);
        }

        public IOrganizationViewModel Organization => this.organization;

        public long OrganizationID
        {
            get => this.organizationID;
            set => SetPropertyValueReference(nameof(this.OrganizationID), ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, value);
        }

        public ITenantViewModel Tenant => this.tenant;

        /// <summary>
        /// Overrides a TenantID declared on the base class, with the same reference handling as the
        /// other required IDs.
        /// </summary>
        public override long TenantID
        {
            get => this.tenantID;
            set => SetPropertyValueReference(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        }

        public DateTime DateCreate
        {
            get => this.dateCreate;
            set => SetPropertyValue(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
        }

        public DateTime DateModify
        {
            get => this.dateModify;
            set => SetPropertyValue(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
        }

        public long RowVersion
        {
            get => this.rowVersion;
            set => SetPropertyValue(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
        }

        /// <summary>
        /// After base initialisation, the four children are created in a fixed order, each from its
        /// own factory type; fields go by ref so the helper can store the new child.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            InitChildEntityViewModel<CommunicationChannelViewModel, CommunicationChannelViewModelFactory>(evt, nameof(this.CommunicationChannel), ref this.communicationChannel);
            InitChildEntityViewModel<OrganizationCommunicationChannelRelationViewModel, OrganizationCommunicationChannelRelationViewModelFactory>(evt, nameof(this.CommunicationChannelRelation), ref this.communicationChannelRelation);
            InitChildEntityViewModel<OrganizationViewModel, OrganizationViewModelFactory>(evt, nameof(this.Organization), ref this.organization);
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(this.Tenant), ref this.tenant);
        }

        /// <summary>
        /// Each ID triple is reset just before its child reference, with isNull going only to the
        /// reference resets; the three scalars follow and the base runs first.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);
            SetPropertyValueDefault(nameof(this.CommunicationChannelID), ref this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal);
            SetPropertyReferenceDefault(evt, this.communicationChannel, isNull);
            SetPropertyValueDefault(nameof(this.CommunicationChannelRelationID), ref this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal);
            SetPropertyReferenceDefault(evt, this.communicationChannelRelation, isNull);
            SetPropertyValueDefault(nameof(this.OrganizationID), ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
            SetPropertyReferenceDefault(evt, this.organization, isNull);
            SetPropertyValueDefault(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            SetPropertyReferenceDefault(evt, this.tenant, isNull);
            SetPropertyValueDefault(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            SetPropertyValueDefault(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            SetPropertyValueDefault(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// Casts the loaded data to IOrganization_CommunicationChannel, then updates every field
        /// from it with forceFieldChange. The four IDs also get queryParameterUpdater and their
        /// child, and CommunicationChannelRelationID uses the nullable variant so a null database
        /// value fits its long? fields.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            var entity = CastToEntityType<IOrganization_CommunicationChannel>(entityData);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.CommunicationChannelID), ref this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal, this.communicationChannel, entity.CommunicationChannelID, forceFieldChange);
            SetPropertyValueReferenceNullableDb(queryParameterUpdater, nameof(this.CommunicationChannelRelationID), ref this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal, this.communicationChannelRelation, entity.CommunicationChannelRelationID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.OrganizationID), ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, entity.OrganizationID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, entity.TenantID, forceFieldChange);
            SetPropertyValueDB(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, entity.DateCreate, forceFieldChange);
            SetPropertyValueDB(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, entity.DateModify, forceFieldChange);
            SetPropertyValueDB(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, entity.RowVersion, forceFieldChange);
        }

        /// <summary>
        /// The long? triple goes through the same AcceptPropertyValueChange as the long ones; in
        /// each call only the _db copy and flag are passed by ref, so only they can change.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            AcceptPropertyValueChange(this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal);
            AcceptPropertyValueChange(this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal);
            AcceptPropertyValueChange(this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
            AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// The required IDs use referencePropertyValueSetter and the relation ID uses
        /// nullableReferencePropertyValueSetter, matching the long and long? parameters of the two
        /// actions. The current value goes by ref and the _db copy by value, so only the current
        /// side can change.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.CommunicationChannelID), ref this.communicationChannelID, this.communicationChannelID_db, ref this.communicationChannelID_equal, this.communicationChannel);
            DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, nameof(this.CommunicationChannelRelationID), ref this.communicationChannelRelationID, this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal, this.communicationChannelRelation);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.OrganizationID), ref this.organizationID, this.organizationID_db, ref this.organizationID_equal, this.organization);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.TenantID), ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            DiscardPropertyValueChange(nameof(this.DateCreate), ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            DiscardPropertyValueChange(nameof(this.DateModify), ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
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
        /// Async setters mirror the synchronous reference setters triple for triple and child for
        /// child, with an ApplicationEvent added.
        /// </summary>
        public Task SetCommunicationChannelIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, nameof(this.CommunicationChannelID), ref this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal, this.communicationChannel, value);
        }

        public Task SetCommunicationChannelRelationIDAsync(ApplicationEvent evt, long? value)
        {
            // Takes long? and uses the nullable async helper, so null can be set here as in the
            // synchronous setter.
            return SetPropertyValueReferenceNullableAsync(evt, nameof(this.CommunicationChannelRelationID), ref this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal, this.communicationChannelRelation, value);
        }

        public Task SetOrganizationIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, nameof(this.OrganizationID), ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, value);
        }

        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        }

        /// <summary>
        /// The explicit IEntity.ID forwards both get and set to the base ID, so both views share
        /// one value.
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
