namespace Syretec.Client.EntityViewModels
{
    using System;
    using System.Threading.Tasks;
    using Syretec.Client.ViewModel;
    using Syretec.Composition;
    using Syretec.Database;
    using Syretec.Database.Entities;
    using Syretec.Database.Model.Path;
    using Syretec.General.Trace;

    /// <summary>
    /// This class is a View-Model for Syretec.DocMgmt.Entities.DeliveryManagement.DEL_DocumentFilter_Kind.
    /// </summary>
    public class DEL_DocumentFilter_KindViewModel : EntityViewModel, IDEL_DocumentFilter_Kind, IDEL_DocumentFilter_KindViewModel
    {
        /// <summary>
        /// The backing field for <see cref="DocumentFilter"/>.
        /// </summary>
        private DEL_DocumentFilterViewModel documentFilter;

        /// <summary>
        /// The backing field for <see cref="DocumentFilterID"/>.
        /// </summary>
        private long documentFilterID;

        /// <summary>
        /// The backing field for the database value of <see cref="DocumentFilterID"/>.
        /// </summary>
        private long documentFilterID_db;

        /// <summary>
        /// The backing field for IsSameAsDb property of <see cref="DocumentFilterID"/>.
        /// </summary>
        private bool documentFilterID_equal;

        /// <summary>
        /// The backing field for <see cref="Tenant"/>.
        /// </summary>
        private TenantViewModel tenant;

        /// <summary>
        /// The backing field for <see cref="TenantID"/>.
        /// </summary>
        private long tenantID;

        /// <summary>
        /// The backing field for the database value of <see cref="TenantID"/>.
        /// </summary>
        private long tenantID_db;

        /// <summary>
        /// The backing field for IsSameAsDb property of <see cref="TenantID"/>.
        /// </summary>
        private bool tenantID_equal;

        /// <summary>
        /// The backing field for <see cref="DateCreate"/>.
        /// </summary>
        private System.DateTime dateCreate;

        /// <summary>
        /// The backing field for the database value of <see cref="DateCreate"/>.
        /// </summary>
        private System.DateTime dateCreate_db;

        /// <summary>
        /// The backing field for IsSameAsDb property of <see cref="DateCreate"/>.
        /// </summary>
        private bool dateCreate_equal;

        /// <summary>
        /// The backing field for <see cref="DateModify"/>.
        /// </summary>
        private System.DateTime dateModify;

        /// <summary>
        /// The backing field for the database value of <see cref="DateModify"/>.
        /// </summary>
        private System.DateTime dateModify_db;

        /// <summary>
        /// The backing field for IsSameAsDb property of <see cref="DateModify"/>.
        /// </summary>
        private bool dateModify_equal;

        /// <summary>
        /// The backing field for <see cref="KindID"/>.
        /// </summary>
        private long kindID;

        /// <summary>
        /// The backing field for the database value of <see cref="KindID"/>.
        /// </summary>
        private long kindID_db;

        /// <summary>
        /// The backing field for IsSameAsDb property of <see cref="KindID"/>.
        /// </summary>
        private bool kindID_equal;

        /// <summary>
        /// The backing field for <see cref="RowVersion"/>.
        /// </summary>
        private long rowVersion;

        /// <summary>
        /// The backing field for the database value of <see cref="RowVersion"/>.
        /// </summary>
        private long rowVersion_db;

        /// <summary>
        /// The backing field for IsSameAsDb property of <see cref="RowVersion"/>.
        /// </summary>
        private bool rowVersion_equal;

        /// <summary>
        /// Initializes a new instance of the <see cref="DEL_DocumentFilter_KindViewModel"/> class.
        /// </summary>
        /// <param name="pathes">The path information for the entity view model.</param>
        public DEL_DocumentFilter_KindViewModel(EntityPathes pathes) : this("DEL_DocumentFilter_Kind", pathes)
        {
        }

        /// <summary>
        /// Constructor for a derived class.
        /// </summary>
        /// <param name="entityName">The name of the entity.</param>
        protected DEL_DocumentFilter_KindViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // Everything is default => equal to DB
            this.documentFilterID_equal = true;
            // Each property keeps three fields: the current value, the last value read from the
            // database, and a flag saying whether the two match. The flags start true because a
            // fresh instance holds only CLR defaults on both sides, so nothing counts as changed
            // until a setter or a database update differs.
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.kindID_equal = true;
            this.rowVersion_equal = true;
        }

        /// <summary>
        /// The referenced <see cref="IDEL_DocumentFilter" /> object.
        /// </summary>
        /// <value>The referenced <see cref="IDEL_DocumentFilter" /> object.</value>
        public IDEL_DocumentFilterViewModel DocumentFilter
        {
            get => this.documentFilter;
        }

        /// <summary>
        /// An alias for the referenced object of type <see cref="IDEL_DocumentFilter" /> whose ID is saved in the property <see cref="DocumentFilterID" />.
        /// </summary>
        /// <value>An alias for the referenced object of type <see cref="IDEL_DocumentFilter" /> whose ID is saved in the property
        /// <see cref="DocumentFilterID" />.</value>
        public long DocumentFilterID
        {
            get => this.documentFilterID;
            // DocumentFilterID goes through the reference setter and is given the DocumentFilter
            // view model, so the ID and the referenced object are handled together rather than as
            // an independent scalar.
            set => this.SetPropertyValueReference("DocumentFilterID", ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, value);
        }

        /// <summary>
        /// The referenced <see cref="ITenant" /> object.
        /// </summary>
        /// <value>The referenced <see cref="ITenant" /> object.</value>
        public ITenantViewModel Tenant
        {
            get => this.tenant;
        }

        /// <summary>
        /// An alias for the referenced object of type <see cref="ITenant" /> whose ID is saved in the property
        /// <see cref="TenantID" />.
        /// </summary>
        /// <value>An alias for the referenced object of type <see cref="ITenant" /> whose ID is saved in the property
        /// <see cref="TenantID" />.</value>
        public override long TenantID
        {
            get => this.tenantID;
            // TenantID overrides the base property, so code holding only an EntityViewModel reads
            // and writes this field. Like DocumentFilterID it is paired with its referenced view
            // model, here Tenant.
            set => this.SetPropertyValueReference("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        }

        /// <summary>
        /// Stores the creation date and time.
        /// </summary>
        /// <value>Stores the creation date and time.</value>
        public System.DateTime DateCreate
        {
            get => this.dateCreate;
            set => this.SetPropertyValue("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
        }

        /// <summary>
        /// Stores the date and time of the last modification.
        /// </summary>
        /// <value>Stores the date and time of the last modification.</value>
        public System.DateTime DateModify
        {
            get => this.dateModify;
            set => this.SetPropertyValue("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
        }

        /// <summary>
        /// KindID is set through the plain value setter and has no referenced view model in this
        /// class, unlike DocumentFilterID and TenantID, so a change here updates only the ID and
        /// its flag.
        /// </summary>
        public long KindID
        {
            get => this.kindID;
            set => this.SetPropertyValue("KindID", ref this.kindID, ref this.kindID_db, ref this.kindID_equal, value);
        }

        /// <summary>
        /// Stores the row version for optimistic locking.
        /// </summary>
        /// <value>Stores the row version for optimistic locking.</value>
        public long RowVersion
        {
            get => this.rowVersion;
            // RowVersion is tracked like any other scalar, with a current value, a database value
            // and a flag, so discarding changes restores the version that was last read.
            set => this.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
        }

        /// <summary>
        /// Initialize the entity view model and all referenced or owned instances with the related ViewModels.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            // The base initialization runs first. The child view models are then created for the
            // "DocumentFilter" and "Tenant" paths and stored in the backing fields that the
            // reference setters and getters use.
            base.InitializeData(evt);

            // Until this runs, documentFilter and tenant are null, and the getters and reference
            // setters above pass that null along.
            base.InitChildEntityViewModel<DEL_DocumentFilterViewModel, DEL_DocumentFilterViewModelFactory>(
                evt, "DocumentFilter", ref this.documentFilter);
            base.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(
                evt, "Tenant", ref this.tenant);
        }

        /// <summary>
        /// Reset all properties to their CLR-defined default values and sets them to 'equal to DB'.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            // Each ID is reset before its referenced view model, which receives isNull. Scalars
            // without a reference are reset only as values.
            base.ResetAllPropertiesToDefault(evt, isNull);

            this.SetPropertyValueDefault("DocumentFilterID", ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal);
            this.SetPropertyReferenceDefault(evt, this.documentFilter, isNull);
            this.SetPropertyValueDefault("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
            this.SetPropertyValueDefault("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.SetPropertyValueDefault("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.SetPropertyValueDefault("KindID", ref this.kindID, ref this.kindID_db, ref this.kindID_equal);
            this.SetPropertyValueDefault("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// Updates all scalar DB property backing fields (i.e. all properties that are not references or lists)
        /// and the "DB value is equal" flag from a <see cref="IEntity"/> instance.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData,
            bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            // The entity is cast to the Kind interface, so entityData has to expose the
            // IDEL_DocumentFilter_Kind members read below.
            IDEL_DocumentFilter_Kind e_val = base.CastToEntityType<IDEL_DocumentFilter_Kind>(entityData);

            // The reference IDs also take queryParameterUpdater and their child view model, so a
            // new database ID can be passed on to the referenced object as well as stored here.
            // With forceFieldChange, fields may be overwritten even where local edits are pending.
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "DocumentFilterID", ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, e_val.DocumentFilterID, forceFieldChange);
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, e_val.TenantID, forceFieldChange);
            this.SetPropertyValueDB("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, e_val.DateCreate, forceFieldChange);
            this.SetPropertyValueDB("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, e_val.DateModify, forceFieldChange);
            this.SetPropertyValueDB("KindID", ref this.kindID, ref this.kindID_db, ref this.kindID_equal, e_val.KindID, forceFieldChange);
            this.SetPropertyValueDB("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, e_val.RowVersion, forceFieldChange);
        }

        /// <summary>
        /// Sets the database value flag <c>xyzEqual</c> for all properties to true.
        /// Should be called within a database transaction.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            // Accepting copies each current value into its database field and marks it equal. This
            // is the baseline that a later discard returns to.
            this.AcceptPropertyValueChange(this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal);
            this.AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.AcceptPropertyValueChange(this.kindID, ref this.kindID_db, ref this.kindID_equal);
            this.AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// Resets all properties to database values.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter,
            Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            // The reference IDs are restored through referencePropertyValueSetter so the
            // referenced view models follow the restored ID. nullableReferencePropertyValueSetter
            // is only passed to the base, since this class has no nullable references.
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DocumentFilterID", ref this.documentFilterID, this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            this.DiscardPropertyValueChange("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            this.DiscardPropertyValueChange("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            this.DiscardPropertyValueChange("KindID", ref this.kindID, this.kindID_db, ref this.kindID_equal);
            this.DiscardPropertyValueChange("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// Unsubscribes all event listeners for translatable properties.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            // This class has no translatable properties of its own, so only the base observers are
            // removed.
            base.UnsubscribeAllTranslationObservers(evt);
        }

        /// <summary>
        /// Retrieves the <see cref="IEntity"/> instance underlying this view model instance.
        /// </summary>
        /// <returns>Returns the <see cref="IEntity"/> instance underlying this ViewModel.</returns>
        public override IEntity AsEntity()
        {
            // The view model itself implements IDEL_DocumentFilter_Kind, so it is returned as the
            // entity instead of a separate copy.
            return this;
        }

        /// <summary>
        /// Sets the alias <see cref="DocumentFilterID" /> to the referenced object of type <see cref="IDEL_DocumentFilter" />.
        /// </summary>
        public Task SetDocumentFilterIDAsync(ApplicationEvent evt, long value)
        {
            // This is the async form of the DocumentFilterID setter. It also receives the
            // application event, which the plain property setter does not.
            return this.SetPropertyValueReferenceAsync(evt, "DocumentFilterID", ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, value);
        }

        /// <summary>
        /// Sets the alias <see cref="TenantID" /> to the referenced object of type <see cref="ITenant" />.
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return this.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        }

        /// <summary>
        /// This property or indexer may only be used in the context of code running a database operation to read values from the DB.
        /// It may also be used in unit tests.
        /// </summary>
        /// <value>The ID of the entity as a <see cref="long" /> value.</value>
        long IEntity.ID
        {
            // The explicit implementation means ID can only be set through an IEntity reference.
            // Ordinary callers of the view model cannot change the ID.
            get => base.ID;
            set => base.ID = value;
        }
    }
}
