/*
 * Presents one date-time pattern record as a bindable view model over seven columns, two of which
 * (DocPropDetDateTimeID and TenantID) are reference keys paired with child view models. Every
 * column is held as a triple of fields, the working value, a _db copy and an _equal flag, and
 * every override passes that same triple to a base-class helper. Loading from the database,
 * resetting, accepting and discarding therefore all take the same per-column path. InitializeData
 * creates the two child view models that the reference setters, resets and discards then receive.
 * Each override calls its base version first and then walks the columns in one fixed order.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Syretec.Client;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database;
using Syretec.Client.Database;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.DataViewQuery;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Implements the entity interface IDEL_DocPropDetDateTimePattern itself, so a single object
    /// serves as both view model and entity data, as AsEntity shows by returning this.
    /// </summary>
    public class DEL_DocPropDetDateTimePatternViewModel : EntityViewModel, IDEL_DocPropDetDateTimePattern, IDEL_DocPropDetDateTimePatternViewModel, INotifyPropertyChanged
    {
        public DEL_DocPropDetDateTimePatternViewModel(EntityPathes pathes) 
            : this("DEL_DocPropDetDateTimePattern", pathes)
        {
        }

        /// <summary>
        /// The entity name is a parameter so a subclass can reuse all the column handling under
        /// another name, while the public constructor fixes it. The seven _equal flags are set to
        /// true here, before any data is loaded; the other fields keep their language defaults (0
        /// for the numbers, default(DateTime), and null for pattern).
        /// </summary>
        protected DEL_DocPropDetDateTimePatternViewModel(string entityName, EntityPathes pathes) 
            : base(entityName, pathes)
        {
            this.docPropDetDateTimeID_equal = true;

            this.tenantID_equal = true;

            this.dateCreate_equal = true;

            this.dateModify_equal = true;

            this.pattern_equal = true;

            this.position_equal = true;

            this.rowVersion_equal = true;
        }

        /// <summary>
        /// The referenced child view model stays null until InitializeData fills it through a ref
        /// argument, so the DocPropDetDateTime getter returns null before that.
        /// </summary>
        private DEL_DocPropDetDateTimeViewModel docPropDetDateTime;
        public IDEL_DocPropDetDateTimeViewModel DocPropDetDateTime
        {
            get { return this.docPropDetDateTime; }
        }


        /// <summary>
        /// Reference column triple: the ID setter passes these three fields by ref together with
        /// the docPropDetDateTime child, so the key and its child view model are handled in one
        /// call.
        /// </summary>
        private long docPropDetDateTimeID;
        private long docPropDetDateTimeID_db;
        private bool docPropDetDateTimeID_equal;
        public long DocPropDetDateTimeID
        {
            get { return this.docPropDetDateTimeID; }
            // Passes the child field as it stands, which is still null if this setter runs before
            // InitializeData.
            set { this.SetPropertyValueReference("DocPropDetDateTimeID", ref this.docPropDetDateTimeID, ref this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal, this.docPropDetDateTime, value); }
        }

        private TenantViewModel tenant;
        public ITenantViewModel Tenant
        {
            get { return this.tenant; }
        }


        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;
        /// <summary>
        /// Overrides a base-class property, so code that works on the base EntityViewModel reads
        /// and writes this column through these fields.
        /// </summary>
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.SetPropertyValueReference("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value); }
        }

        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private bool dateCreate_equal;
        public DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.SetPropertyValue<DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value); }
        }

        private DateTime dateModify;
        private DateTime dateModify_db;
        private bool dateModify_equal;
        public DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.SetPropertyValue<DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value); }
        }

        /// <summary>
        /// Reference-type column: unlike the numeric and date columns, its default before loading
        /// is null rather than a value.
        /// </summary>
        private string pattern;
        private string pattern_db;
        private bool pattern_equal;
        public string Pattern
        {
            get { return this.pattern; }
            set { this.SetPropertyValue<string>("Pattern", ref this.pattern, ref this.pattern_db, ref this.pattern_equal, value); }
        }

        private int position;
        private int position_db;
        private bool position_equal;
        public int Position
        {
            get { return this.position; }
            set { this.SetPropertyValue<int>("Position", ref this.position, ref this.position_db, ref this.position_equal, value); }
        }

        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.SetPropertyValue<long>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value); }
        }

        /// <summary>
        /// The base initialization runs first, and then each child view model is built through its
        /// own factory type and bound to its property name. The child fields are only set once this
        /// has run, so the reference setters and resets below depend on it.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            this.InitChildEntityViewModel<DEL_DocPropDetDateTimeViewModel, DEL_DocPropDetDateTimeViewModelFactory>(evt, "DocPropDetDateTime", ref this.docPropDetDateTime);

            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
        }

        /// <summary>
        /// Each reference column resets its key triple and then its child view model; isNull is
        /// passed only to the child resets, while the plain value columns ignore it.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            this.SetPropertyValueDefault<long>("DocPropDetDateTimeID", ref this.docPropDetDateTimeID, ref this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal);
            this.SetPropertyReferenceDefault(evt, this.docPropDetDateTime, isNull);

            this.SetPropertyValueDefault<long>("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);

            this.SetPropertyValueDefault<DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);

            this.SetPropertyValueDefault<DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);

            this.SetPropertyValueDefault<string>("Pattern", ref this.pattern, ref this.pattern_db, ref this.pattern_equal);

            this.SetPropertyValueDefault<int>("Position", ref this.position, ref this.position_db, ref this.position_equal);

            this.SetPropertyValueDefault<long>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// Copies each column from the loaded entity into its triple. forceFieldChange goes to
        /// every column, but queryParameterUpdater goes only to the two reference columns, together
        /// with their child view models.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            IDEL_DocPropDetDateTimePattern typedEntity = base.CastToEntityType<IDEL_DocPropDetDateTimePattern>(entityData);

            this.SetPropertyValueReferenceDb(queryParameterUpdater, "DocPropDetDateTimeID", ref this.docPropDetDateTimeID, ref this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal, this.docPropDetDateTime, typedEntity.DocPropDetDateTimeID, forceFieldChange);

            this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, typedEntity.TenantID, forceFieldChange);

            this.SetPropertyValueDB<DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, typedEntity.DateCreate, forceFieldChange);

            this.SetPropertyValueDB<DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, typedEntity.DateModify, forceFieldChange);

            this.SetPropertyValueDB<string>("Pattern", ref this.pattern, ref this.pattern_db, ref this.pattern_equal, typedEntity.Pattern, forceFieldChange);

            this.SetPropertyValueDB<int>("Position", ref this.position, ref this.position_db, ref this.position_equal, typedEntity.Position, forceFieldChange);

            this.SetPropertyValueDB<long>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, typedEntity.RowVersion, forceFieldChange);
        }

        /// <summary>
        /// Each current value is passed by value, while only _db and _equal are passed by ref.
        /// Accepting can therefore change the stored copy and the flag, but never the working
        /// value.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            this.AcceptPropertyValueChange<long>(this.docPropDetDateTimeID, ref this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal);

            this.AcceptPropertyValueChange<long>(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);

            this.AcceptPropertyValueChange<DateTime>(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);

            this.AcceptPropertyValueChange<DateTime>(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);

            this.AcceptPropertyValueChange<string>(this.pattern, ref this.pattern_db, ref this.pattern_equal);

            this.AcceptPropertyValueChange<int>(this.position, ref this.position_db, ref this.position_equal);

            this.AcceptPropertyValueChange<long>(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// This is the reverse of accepting: _db is passed by value and the working value by ref,
        /// so a discard can rewrite the working value from the stored copy but cannot alter the
        /// copy. Only the two reference columns use referencePropertyValueSetter;
        /// nullableReferencePropertyValueSetter goes only to the base, since this entity has no
        /// nullable reference key.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DocPropDetDateTimeID", ref this.docPropDetDateTimeID, this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal, this.docPropDetDateTime);

            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);

            this.DiscardPropertyValueChange<DateTime>("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);

            this.DiscardPropertyValueChange<DateTime>("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);

            this.DiscardPropertyValueChange<string>("Pattern", ref this.pattern, this.pattern_db, ref this.pattern_equal);

            this.DiscardPropertyValueChange<int>("Position", ref this.position, this.position_db, ref this.position_equal);

            this.DiscardPropertyValueChange<long>("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// Adds nothing beyond the base call, since no column here registers a translation observer
        /// of its own.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Unlike the DocPropDetDateTimeID property setter, this variant takes an ApplicationEvent
        /// and returns the base helper's Task, so callers can await the change.
        /// </summary>
        public Task SetDocPropDetDateTimeIDAsync(ApplicationEvent evt, long value)
        {
            return this.SetPropertyValueReferenceAsync(evt, "DocPropDetDateTimeID", ref this.docPropDetDateTimeID, ref this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal, this.docPropDetDateTime, value);
        }

        /// <summary>
        /// Async counterpart of the TenantID setter; it passes the same triple and the tenant
        /// child.
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return this.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        }

        #region Explicit Interface Properties
        /// <summary>
        /// Reads and writes of ID go to the base class.
        /// </summary>
        long IEntity.ID
        {
            // Forwards the explicit IEntity.ID straight to base.ID, so both views of the
            // identifier share one storage.
            get { return base.ID; }
            set { base.ID = value; }
        }
        #endregion
    }
}
