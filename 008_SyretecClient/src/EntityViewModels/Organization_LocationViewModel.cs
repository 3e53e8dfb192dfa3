/*
 * Client-side view model for one Organization_Location row. Each column is kept as three fields:
 * the current value, a _db copy and an _equal flag. The four ID columns are also paired with child
 * view models for Location, LocationRelation, Organization and Tenant. The base EntityViewModel
 * drives the lifecycle through the overrides here. InitializeData creates the children,
 * UpdateScalarDbProperties loads columns from an entity record, and
 * AcceptAllPropertyChangesInternal or DiscardAllPropertyChangesInternal settle edits against the
 * _db copies. Property setters and the Set...IDAsync methods pass the same triple, plus the
 * matching child for ID columns, to base helpers, so every path updates one consistent set of
 * fields.
 */
namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// View model class for entity 'Organization_Location'.
    /// </summary>
    public class Organization_LocationViewModel : Syretec.Client.ViewModel.EntityViewModel, Syretec.Database.Entities.IOrganization_Location, Syretec.Database.IEntity, IOrganization_LocationViewModel
    {
        /// <summary>
        /// Public entry point that fixes the entity name to "Organization_Location"; the protected
        /// overload below lets a subclass pass a different name to the base.
        /// </summary>
        public Organization_LocationViewModel(Syretec.Database.Model.Path.EntityPathes pathes) : this("Organization_Location", pathes)
        {
        }

        protected Organization_LocationViewModel(string entityName, Syretec.Database.Model.Path.EntityPathes pathes) : base(entityName, pathes)
        {
            // Every _equal flag starts true because the current and _db fields are both still at
            // their type defaults (0 or default DateTime), so a new instance begins with each
            // column matching its stored copy.
            this.locationID_equal = true;
            this.locationRelationID_equal = true;
            this.organizationID_equal = true;
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.rowVersion_equal = true;
        }

        #region data members

        /// <summary>
        /// For each column, the plain field is the current value, the _db field is the companion
        /// copy, and the _equal flag tracks whether they match; ID columns also keep the child view
        /// model they point to.
        /// </summary>
        private LocationViewModel location;
        private long locationID;
        private long locationID_db;
        private bool locationID_equal;
        private OrganizationLocationRelationViewModel locationRelation;
        /// <summary>
        /// LocationRelationID is the only nullable key here, so it goes through the Nullable
        /// variants of the helpers everywhere, including a separate setter delegate in
        /// DiscardAllPropertyChangesInternal.
        /// </summary>
        private System.Nullable<long> locationRelationID;
        private System.Nullable<long> locationRelationID_db;
        private bool locationRelationID_equal;
        private OrganizationViewModel organization;
        private long organizationID;
        private long organizationID_db;
        private bool organizationID_equal;
        private TenantViewModel tenant;
        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;
        /// <summary>
        /// DateCreate, DateModify and RowVersion have no child view model, so they use the plain
        /// value helpers rather than the reference ones.
        /// </summary>
        private System.DateTime dateCreate;
        private System.DateTime dateCreate_db;
        private bool dateCreate_equal;
        private System.DateTime dateModify;
        private System.DateTime dateModify_db;
        private bool dateModify_equal;
        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;

        #endregion

        #region construction / initialization / connection / loading / deactivation

        protected override void InitializeData(Syretec.General.Trace.ApplicationEvent evt)
        {
            // Base initialization runs first. Each child is then built through its factory type
            // and written into its field by ref, under a navigation name that matches the public
            // property name.
            base.InitializeData(evt);

            this.InitChildEntityViewModel<LocationViewModel, LocationViewModelFactory>(evt, "Location", ref this.location);
            this.InitChildEntityViewModel<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory>(evt, "LocationRelation", ref this.locationRelation);
            this.InitChildEntityViewModel<OrganizationViewModel, OrganizationViewModelFactory>(evt, "Organization", ref this.organization);
            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
        }

        protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            // Each ID column is reset by name with its whole triple, and its child view model is
            // reset right after it with the caller's isNull flag passed through unchanged.
            this.SetPropertyValueDefault<long>("LocationID", ref this.locationID, ref this.locationID_db, ref this.locationID_equal);
            this.SetPropertyReferenceDefault(evt, this.location, isNull);
            this.SetPropertyValueDefault<System.Nullable<long>>("LocationRelationID", ref this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal);
            this.SetPropertyReferenceDefault(evt, this.locationRelation, isNull);
            this.SetPropertyValueDefault<long>("OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
            this.SetPropertyReferenceDefault(evt, this.organization, isNull);
            this.SetPropertyValueDefault<long>("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
            this.SetPropertyValueDefault<System.DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.SetPropertyValueDefault<System.DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.SetPropertyValueDefault<long>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// Loads column values from a database record; queryParameterUpdater and forceFieldChange
        /// are passed on unchanged to the per-column helpers.
        /// </summary>
        protected override void UpdateScalarDbProperties(System.Action<Syretec.Client.ViewModel.EntityViewModel, long> queryParameterUpdater, Syretec.Database.IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            // Narrows the general IEntity record to IOrganization_Location so the typed column
            // getters below can be read; every line after this depends on ed.
            var ed = this.CastToEntityType<Syretec.Database.Entities.IOrganization_Location>(entityData);
            // ID columns hand over the updater and their child view model along with the new
            // value. The three plain columns after them use SetPropertyValueDB, which takes
            // neither.
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "LocationID", ref this.locationID, ref this.locationID_db, ref this.locationID_equal, this.location, ed.LocationID, forceFieldChange);
            this.SetPropertyValueReferenceNullableDb(queryParameterUpdater, "LocationRelationID", ref this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal, this.locationRelation, ed.LocationRelationID, forceFieldChange);
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, ed.OrganizationID, forceFieldChange);
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, ed.TenantID, forceFieldChange);
            this.SetPropertyValueDB<System.DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, ed.DateCreate, forceFieldChange);
            this.SetPropertyValueDB<System.DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, ed.DateModify, forceFieldChange);
            this.SetPropertyValueDB<long>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, ed.RowVersion, forceFieldChange);
        } // UpdateScalarDbProperties()

        #endregion

        /// <summary>
        /// Read-only access to the child view model; callers change the link through LocationID or
        /// SetLocationIDAsync, which receive this same child.
        /// </summary>
        public ILocationViewModel Location { get { return this.location; } }
        public long LocationID
        {
            get { return this.locationID; }
            // The setter passes the child view model with the triple, so the ID and the child are
            // handled in one helper call.
            set { this.SetPropertyValueReference("LocationID", ref this.locationID, ref this.locationID_db, ref this.locationID_equal, this.location, value); }
        } // LocationID

        public IOrganizationLocationRelationViewModel LocationRelation { get { return this.locationRelation; } }
        public System.Nullable<long> LocationRelationID
        {
            get { return this.locationRelationID; }
            // Accepts null, because LocationRelationID is Nullable<long>, and uses the nullable
            // reference helper for that reason.
            set { this.SetPropertyValueReferenceNullable("LocationRelationID", ref this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal, this.locationRelation, value); }
        } // LocationRelationID

        public IOrganizationViewModel Organization { get { return this.organization; } }
        public long OrganizationID
        {
            get { return this.organizationID; }
            set { this.SetPropertyValueReference("OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, value); }
        } // OrganizationID

        public ITenantViewModel Tenant { get { return this.tenant; } }
        /// <summary>
        /// Overrides a TenantID declared on the base, so base code reading TenantID sees this
        /// field.
        /// </summary>
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.SetPropertyValueReference("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value); }
        } // TenantID

        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            // Plain columns go through SetPropertyValue with the name and triple only; there is no
            // child to keep in step.
            set { this.SetPropertyValue("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value); }
        } // DateCreate

        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.SetPropertyValue("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value); }
        } // DateModify

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value); }
        } // RowVersion

        #region setting reference values

        /// <summary>
        /// Sets the value of property 'Location' to the specified value.
        /// </summary>
        public System.Threading.Tasks.Task SetLocationIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
        {
            // Async counterpart of the LocationID setter. It takes an ApplicationEvent and returns
            // the base helper's Task, which callers should await before relying on the new value.
            return this.SetPropertyValueReferenceAsync(evt, "LocationID", ref this.locationID, ref this.locationID_db, ref this.locationID_equal, this.location, value);
        } // SetLocationIDAsync()

        /// <summary>
        /// Sets the value of property 'LocationRelation' to the specified value.
        /// </summary>
        public System.Threading.Tasks.Task SetLocationRelationIDAsync(Syretec.General.Trace.ApplicationEvent evt, System.Nullable<long> value)
        {
            // Nullable variant, so value may be null.
            return this.SetPropertyValueReferenceNullableAsync(evt, "LocationRelationID", ref this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal, this.locationRelation, value);
        } // SetLocationRelationIDAsync()

        /// <summary>
        /// Sets the value of property 'Organization' to the specified value.
        /// </summary>
        public System.Threading.Tasks.Task SetOrganizationIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
        {
            return this.SetPropertyValueReferenceAsync(evt, "OrganizationID", ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, value);
        } // SetOrganizationIDAsync()

        /// <summary>
        /// Sets the value of property 'Tenant' to the specified value.
        /// </summary>
        public System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
        {
            return this.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        } // SetTenantIDAsync()

        #endregion

        /// <summary>
        /// Runs after the base. Each column passes its current value plus its _db copy and _equal
        /// flag by ref, so the helper can update both.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            this.AcceptPropertyValueChange<long>(this.locationID, ref this.locationID_db, ref this.locationID_equal);
            this.AcceptPropertyValueChange<System.Nullable<long>>(this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal);
            this.AcceptPropertyValueChange<long>(this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
            this.AcceptPropertyValueChange<long>(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.AcceptPropertyValueChange<System.DateTime>(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.AcceptPropertyValueChange<System.DateTime>(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.AcceptPropertyValueChange<long>(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        } // AcceptAllPropertyChangesInternal()

        /// <summary>
        /// Receives two setter delegates, one for long keys and one for Nullable&lt;long&gt; keys.
        /// Only LocationRelationID uses the nullable one. Each _db copy is passed by value as the
        /// source, while the current value and flag go by ref.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(System.Action<Syretec.Client.ViewModel.EntityViewModel, long> referencePropertyValueSetter, System.Action<Syretec.Client.ViewModel.EntityViewModel, System.Nullable<long>> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "LocationID", ref this.locationID, this.locationID_db, ref this.locationID_equal, this.location);
            this.DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "LocationRelationID", ref this.locationRelationID, this.locationRelationID_db, ref this.locationRelationID_equal, this.locationRelation);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "OrganizationID", ref this.organizationID, this.organizationID_db, ref this.organizationID_equal, this.organization);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            // Plain columns are discarded without a delegate or child view model.
            this.DiscardPropertyValueChange<System.DateTime>("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            this.DiscardPropertyValueChange<System.DateTime>("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            this.DiscardPropertyValueChange<long>("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
        } // DiscardAllPropertyChangesInternal()

        protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
        {
            // Only forwards to the base, since this class keeps no translation observers of its
            // own.
            base.UnsubscribeAllTranslationObservers(evt);
        }

        /// <summary>
        /// Returns the instance itself, which already implements IEntity and
        /// IOrganization_Location.
        /// </summary>
        public override Syretec.Database.IEntity AsEntity() { return this; }

        #region IOrganization_Location Members

        /// <summary>
        /// Explicit IEntity.ID forwards both get and set to the inherited ID property, so there is
        /// one stored ID.
        /// </summary>
        long Syretec.Database.IEntity.ID { get { return this.ID; } set { this.ID = value; } }

        #endregion
    } // class Organization_LocationViewModel
} // namespace Syretec.Client.EntityViewModels
