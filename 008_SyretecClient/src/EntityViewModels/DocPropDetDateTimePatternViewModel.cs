/*
 * Wraps one date-time pattern record as an editable view model. Each column is held three times:
 * the current value, a database copy (_db) and a flag (_equal). Every property setter, reset,
 * database update, accept and discard passes that triple by ref to helpers of the EntityViewModel
 * base. The two ID columns are reference properties, and their helpers also get the child view
 * model for the row they point to; those children are built in InitializeData. AsEntity returns
 * the object itself, so one instance is both the view model and the IDocPropDetDateTimePattern
 * data.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Client.ViewModel;
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Syretec.Composition;
using Syretec.General.Trace;
using Syretec.Client;
using Syretec.Client.Diagnostics;

// ReSharper disable RedundantCaseLabel
// ReSharper disable RedundantEmptyDefaultSwitchBranch
namespace Syretec.Client.EntityViewModels
{
    public class DocPropDetDateTimePatternViewModel : Syretec.Client.ViewModel.EntityViewModel, Syretec.Database.Entities.IDocPropDetDateTimePattern, IDocPropDetDateTimePatternViewModel
    {
        #region Fields
            /// <summary>
            /// Child view model for the referenced row. InitializeData fills it through
            /// InitChildEntityViewModel, and until then it is null. The ID setter passes whatever
            /// this field holds at the moment of the call.
            /// </summary>
            private DocPropDetDateTimeViewModel docPropDetDateTime; // store the referenced entity view model
        private long docPropDetDateTimeID; // store the ID members
        /// <summary>
        /// Apart from the constructor, the _db and _equal fields of every column are never read or
        /// written in this class except as arguments to the base helpers.
        /// </summary>
        private long docPropDetDateTimeID_db;
        private bool docPropDetDateTimeID_equal;
        private TenantViewModel tenant; // store the referenced entity view model
        private long tenantID; // store the ID members
        private long tenantID_db;
        private bool tenantID_equal;
        private System.DateTime dateCreate;
        private System.DateTime dateCreate_db;
        private bool dateCreate_equal;
        private System.DateTime dateModify;
        private System.DateTime dateModify_db;
        private bool dateModify_equal;
        private string pattern;
        private string pattern_db;
        private bool pattern_equal;
        private int position;
        private int position_db;
        private bool position_equal;
        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;
        #endregion
        #region Constructor

        public DocPropDetDateTimePatternViewModel(EntityPathes pathes) : this("DocPropDetDateTimePattern", pathes)
        {
        }

        protected DocPropDetDateTimePatternViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // Each current field and its _db copy start at the same type default (0, default
            // DateTime or null), so every pair already matches and each flag starts true.
            this.docPropDetDateTimeID_equal = true;
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.pattern_equal = true;
            this.position_equal = true;
            this.rowVersion_equal = true;
        }

        #endregion
        #region Properties
        /// <summary>
        /// Gets the DocPropDetDateTime
        /// </summary>
        public IDocPropDetDateTimeViewModel DocPropDetDateTime
        {
            get
            {
                // Returns null until InitializeData has run.
                return this.docPropDetDateTime;
            }
        }
        /// <summary>
        /// Gets or sets the DocPropDetDateTimeID
        /// </summary>
        public long DocPropDetDateTimeID
        {
            get
            {
                return this.docPropDetDateTimeID;
            }

            set
            {
                // Unlike the plain SetPropertyValue used for the scalar columns, this reference
                // helper also receives the child view model along with the triple.
                SetPropertyValueReference(nameof(DocPropDetDateTimeID), ref this.docPropDetDateTimeID, ref this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal, docPropDetDateTime, value);
            }
        }
        /// <summary>
        /// Gets the Tenant
        /// </summary>
        public ITenantViewModel Tenant
        {
            get
            {
                return this.tenant;
            }
        }
        /// <summary>
        /// Gets or sets the TenantID
        /// </summary>
        public override long TenantID
        {
            get
            {
                return this.tenantID;
            }

            set
            {
                // TenantID overrides a base property, so any access through the base type reaches
                // this same reference path with the tenant child.
                SetPropertyValueReference(nameof(TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, tenant, value);
            }
        }
        /// <summary>
        /// Gets or sets the DateCreate
        /// </summary>
        public System.DateTime DateCreate
        {
            get
            {
                return this.dateCreate;
            }

            set
            {
                // Scalar columns pass only the name and the triple, with no child view model.
                SetPropertyValue(nameof(DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
            }
        }
        /// <summary>
        /// Gets or sets the DateModify
        /// </summary>
        public System.DateTime DateModify
        {
            get
            {
                return this.dateModify;
            }

            set
            {
                SetPropertyValue(nameof(DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
            }
        }
        /// <summary>
        /// Gets or sets the Pattern
        /// </summary>
        public string Pattern
        {
            get
            {
                return this.pattern;
            }

            set
            {
                SetPropertyValue(nameof(Pattern), ref this.pattern, ref this.pattern_db, ref this.pattern_equal, value);
            }
        }
        /// <summary>
        /// Gets or sets the Position
        /// </summary>
        public int Position
        {
            get
            {
                return this.position;
            }

            set
            {
                SetPropertyValue(nameof(Position), ref this.position, ref this.position_db, ref this.position_equal, value);
            }
        }
        /// <summary>
        /// Gets or sets the RowVersion
        /// </summary>
        public long RowVersion
        {
            get
            {
                return this.rowVersion;
            }

            set
            {
                // RowVersion goes through the same scalar helper as the other columns, and nothing
                // in this class reads it for any other purpose.
                SetPropertyValue(nameof(RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
            }
        }
        #endregion
        #region Initialization Methods
        protected override void InitializeData(ApplicationEvent evt)
        {
            // The base runs first, then the two children are filled via ref. The ID setters and
            // the reset, update and discard steps all pass docPropDetDateTime and tenant, which
            // stay null until these calls.
            base.InitializeData(evt);
            InitChildEntityViewModel<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory>(evt, "DocPropDetDateTime", ref this.docPropDetDateTime);
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
        }

        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            // For each reference column, the ID triple is reset first and then the child view
            // model, which receives isNull. The five scalar columns follow with value resets only.
            base.ResetAllPropertiesToDefault(evt, isNull);
            SetPropertyValueDefault(nameof(DocPropDetDateTimeID), ref this.docPropDetDateTimeID, ref this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal);
            SetPropertyReferenceDefault(evt, docPropDetDateTime, isNull);
            SetPropertyValueDefault(nameof(TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            SetPropertyValueDefault(nameof(DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            SetPropertyValueDefault(nameof(DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            SetPropertyValueDefault(nameof(Pattern), ref this.pattern, ref this.pattern_db, ref this.pattern_equal);
            SetPropertyValueDefault(nameof(Position), ref this.position, ref this.position_db, ref this.position_equal);
            SetPropertyValueDefault(nameof(RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }
        #endregion
            #region DB Synchronization Methods
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            // entityData must be castable to IDocPropDetDateTimePattern, because castObj supplies
            // the incoming value of every column. forceFieldChange is passed unchanged to each
            // helper.
            var castObj = this.CastToEntityType<IDocPropDetDateTimePattern>(entityData);
            // The two reference columns name themselves with a string literal equal to the nameof
            // value. They also receive queryParameterUpdater and their child view model, while the
            // scalar columns below get neither.
            SetPropertyValueReferenceDb(queryParameterUpdater, "DocPropDetDateTimeID", ref this.docPropDetDateTimeID, ref this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal, docPropDetDateTime, castObj.DocPropDetDateTimeID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, tenant, castObj.TenantID, forceFieldChange);
            SetPropertyValueDB(nameof(DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, castObj.DateCreate, forceFieldChange);
            SetPropertyValueDB(nameof(DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, castObj.DateModify, forceFieldChange);
            SetPropertyValueDB(nameof(Pattern), ref this.pattern, ref this.pattern_db, ref this.pattern_equal, castObj.Pattern, forceFieldChange);
            SetPropertyValueDB(nameof(Position), ref this.position, ref this.position_db, ref this.position_equal, castObj.Position, forceFieldChange);
            SetPropertyValueDB(nameof(RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, castObj.RowVersion, forceFieldChange);
        }
        #endregion
        #region Change Tracking Methods

        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            // The current value goes in by value, while _db and _equal go by ref. So in this step
            // only the database copy and the flag of each triple can be changed.
            AcceptPropertyValueChange(this.docPropDetDateTimeID, ref this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal);
            AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            AcceptPropertyValueChange(this.pattern, ref this.pattern_db, ref this.pattern_equal);
            AcceptPropertyValueChange(this.position, ref this.position_db, ref this.position_equal);
            AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            // This is the mirror of the accept step: _db goes in by value, and the current value
            // and _equal go by ref, so here only the current value and the flag can change. The
            // reference columns also receive referencePropertyValueSetter and the child view
            // model. nullableReferencePropertyValueSetter reaches only the base call, since both
            // IDs here are non-nullable long.
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DocPropDetDateTimeID", ref this.docPropDetDateTimeID, this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal, this.docPropDetDateTime);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            DiscardPropertyValueChange(nameof(DateCreate), ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            DiscardPropertyValueChange(nameof(DateModify), ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            DiscardPropertyValueChange(nameof(Pattern), ref this.pattern, this.pattern_db, ref this.pattern_equal);
            DiscardPropertyValueChange(nameof(Position), ref this.position, this.position_db, ref this.position_equal);
            DiscardPropertyValueChange(nameof(RowVersion), ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
        }
        #endregion

        #region Localization

        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            // This class adds nothing to the base call.
            base.UnsubscribeAllTranslationObservers(evt);
        }

        #endregion

        #region IEntityViewModel Implementation
        /// <summary>
        /// Returns the view model as an entity
        /// </summary>
        public override IEntity AsEntity()
        {
            // The class implements IDocPropDetDateTimePattern itself, so the view model serves as
            // its own entity and this returns the same instance.
            return this;
        }
        #endregion

        #region Reference Setters

        /// <summary>
        /// Async Task version of SetPropertyValue for setting the DocPropDetDateTimeID reference property
        /// </summary>
        public Task SetDocPropDetDateTimeIDAsync(ApplicationEvent evt, long value)
        {
            // Passes the same triple and child view model as the DocPropDetDateTimeID setter, plus
            // the event, and hands back the helper's Task instead of running inside a property
            // setter.
            return SetPropertyValueReferenceAsync(evt, nameof(DocPropDetDateTimeID), ref this.docPropDetDateTimeID, ref this.docPropDetDateTimeID_db, ref this.docPropDetDateTimeID_equal, docPropDetDateTime, value);
        }
        /// <summary>
        /// Async Task version of SetPropertyValue for setting the TenantID reference property
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            // This is the Tenant counterpart of the method above; the TenantID property setter
            // remains the synchronous path.
            return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, tenant, value);
        }
        long IEntity.ID
        {
            // The explicit IEntity.ID forwards both get and set to the ID property, so both routes
            // read and write one value.
            get { return this.ID; }
            set
            {
                this.ID = value;
            }
        }

        #endregion
    }
}
