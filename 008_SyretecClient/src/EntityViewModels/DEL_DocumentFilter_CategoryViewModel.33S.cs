/*
 * Keeps one category entry of a DEL_DocumentFilter as an editable view model with six tracked
 * columns. Each column is a current value, a _db copy and an _equal flag, passed by ref to
 * EntityViewModel helpers. InitializeData creates the parent DocumentFilter and the Tenant child
 * view models, and the two ID setters pass those children to the reference helper together with
 * the new ID. UpdateScalarDbProperties fills the columns from loaded entity data. Accept and
 * discard then move values between the current and _db fields in opposite directions.
 */
using System;
using System.Dynamic;
using System.Threading.Tasks;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels
{
    public class DEL_DocumentFilter_CategoryViewModel : EntityViewModel,
                                              IDEL_DocumentFilter_Category,
                                              IDEL_DocumentFilter_CategoryViewModel
    {
        /// <summary>
        /// Parent filter view model, assigned only through the ref in InitializeData. Until then
        /// the DocumentFilter getter returns null and the DocumentFilterID setter passes a null
        /// child.
        /// </summary>
        private DEL_DocumentFilterViewModel documentFilter;
        /// <summary>
        /// The _equal flags start true before any value is set or loaded. The trio is always passed
        /// to the helpers together.
        /// </summary>
        private long documentFilterID;
        private long documentFilterID_db;
        private bool documentFilterID_equal = true;
        private TenantViewModel tenant;
        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal = true;
        /// <summary>
        /// CategoryID has no child view model field. It is handled as a plain value, unlike
        /// DocumentFilterID and TenantID.
        /// </summary>
        private Int64 categoryID;
        private Int64 categoryID_db;
        private bool categoryID_equal = true;
        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private bool dateCreate_equal = true;
        private DateTime dateModify;
        private DateTime dateModify_db;
        private bool dateModify_equal = true;
        private Int64 rowVersion;
        private Int64 rowVersion_db;
        private bool rowVersion_equal = true;



        /// <summary>
        /// Passes the fixed entity name "DEL_DocumentFilter_Category" to the protected constructor.
        /// Subclasses can pass their own name through that constructor instead.
        /// </summary>
        public DEL_DocumentFilter_CategoryViewModel(EntityPathes pathes)
          : this("DEL_DocumentFilter_Category",
                pathes)
        {
        }

        protected DEL_DocumentFilter_CategoryViewModel(String entityName,
                                      EntityPathes pathes)
          : base(entityName,
                pathes)
        {
        }

        public IDEL_DocumentFilterViewModel DocumentFilter
        {
            get
            {
                return this.documentFilter;
            }
        }

        public Int64 DocumentFilterID
        {
            get
            {
                return this.documentFilterID;
            }
            set
            {
                // Changing the parent ID goes through the reference helper together with the
                // documentFilter child, so the ID and the parent view model are handled in one
                // call.
                this.SetPropertyValueReference("DocumentFilterID", ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, value);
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
        /// Overrides the base TenantID so that writes are paired with the tenant child view model
        /// through the reference helper.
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

        /// <summary>
        /// Uses the plain SetPropertyValue path, so assigning CategoryID updates no child view
        /// model and involves no query parameter updater when loaded.
        /// </summary>
        public Int64 CategoryID
        {
            get
            {
                return this.categoryID;
            }
            set
            {
                this.SetPropertyValue<Int64>("CategoryID", ref this.categoryID, ref this.categoryID_db, ref this.categoryID_equal, value);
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
                this.SetPropertyValue<DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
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
                this.SetPropertyValue<DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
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
                this.SetPropertyValue<Int64>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
            }
        }



        /// <summary>
        /// Base data first, then the parent filter and tenant child view models, each written into
        /// its field through ref. The reference setters, reset, load and discard use these fields,
        /// so calls made before this method see null children.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            this.InitChildEntityViewModel<DEL_DocumentFilterViewModel, DEL_DocumentFilterViewModelFactory>(evt, "DocumentFilter", ref this.documentFilter);

            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
        }

        /// <summary>
        /// After the base reset, each reference ID is defaulted and then its child is reset with
        /// isNull. The four plain columns follow without isNull, because their helper takes only
        /// the name and the field trio.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            this.SetPropertyValueDefault<Int64>("DocumentFilterID", ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal);
            this.SetPropertyReferenceDefault(evt, this.documentFilter, isNull);

            this.SetPropertyValueDefault<Int64>("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);

            this.SetPropertyValueDefault<Int64>("CategoryID", ref this.categoryID, ref this.categoryID_db, ref this.categoryID_equal);
            this.SetPropertyValueDefault<DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.SetPropertyValueDefault<DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.SetPropertyValueDefault<Int64>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);

        }


        /// <summary>
        /// The base runs first, then entityData is cast once to IDEL_DocumentFilter_Category. The
        /// two reference IDs are loaded with queryParameterUpdater and their child view models.
        /// forceFieldChange is passed unchanged to every helper.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, Syretec.Database.IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            var entity = this.CastToEntityType<IDEL_DocumentFilter_Category>(entityData);

            this.SetPropertyValueReferenceDb(queryParameterUpdater, "DocumentFilterID", ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, entity.DocumentFilterID, forceFieldChange);
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, entity.TenantID, forceFieldChange);

            // Plain columns take only the name, the field trio, the loaded value and
            // forceFieldChange.
            this.SetPropertyValueDB<Int64>("CategoryID", ref this.categoryID, ref this.categoryID_db, ref this.categoryID_equal, entity.CategoryID, forceFieldChange);
            this.SetPropertyValueDB<DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, entity.DateCreate, forceFieldChange);
            this.SetPropertyValueDB<DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, entity.DateModify, forceFieldChange);
            this.SetPropertyValueDB<Int64>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, entity.RowVersion, forceFieldChange);

        }

        /// <summary>
        /// Each helper receives the current value by value and the _db field and flag by ref, so
        /// accepting can only move the baseline. Example: if CategoryID was changed, categoryID
        /// keeps the new number and only categoryID_db and categoryID_equal can be written.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();


            this.AcceptPropertyValueChange<Int64>(this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal);
            this.AcceptPropertyValueChange<Int64>(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.AcceptPropertyValueChange<Int64>(this.categoryID, ref this.categoryID_db, ref this.categoryID_equal);
            this.AcceptPropertyValueChange<DateTime>(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.AcceptPropertyValueChange<DateTime>(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.AcceptPropertyValueChange<Int64>(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// The reverse of accept: the _db value is passed by value and the current field and flag
        /// by ref, so discarding can restore only the current value and flag. The reference IDs
        /// also receive referencePropertyValueSetter and their child.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, Int64> referencePropertyValueSetter, Action<EntityViewModel, Int64?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DocumentFilterID", ref this.documentFilterID, this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            this.DiscardPropertyValueChange<Int64>("CategoryID", ref this.categoryID, this.categoryID_db, ref this.categoryID_equal);
            this.DiscardPropertyValueChange<DateTime>("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            this.DiscardPropertyValueChange<DateTime>("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            this.DiscardPropertyValueChange<Int64>("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);

        }


        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }


        #region AsEntity

        /// <summary>
        /// The class implements the entity interface itself, so it returns itself as the entity.
        /// </summary>
        public override Syretec.Database.IEntity AsEntity()
        {
            return this;
        }

        #endregion
        #region SetIDAsync

        /// <summary>
        /// Returns the helper's Task without being async. Because the field refs can't cross an
        /// await, any writes through them happen before this method returns.
        /// </summary>
        public Task SetDocumentFilterIDAsync(ApplicationEvent evt, Int64 value)
        {
            return this.SetPropertyValueReferenceAsync(evt, "DocumentFilterID", ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, value);
        }


        public Task SetTenantIDAsync(ApplicationEvent evt, Int64 value)
        {
            return this.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        }


        #endregion
        #region SetID

#pragma warning disable 0108
        Int64 Syretec.Database.IEntity.ID
#pragma warning restore 0108
        {
            get { return base.ID; }
            set
            {
                base.ID = value;
            }
        }

        #endregion
    }
}
