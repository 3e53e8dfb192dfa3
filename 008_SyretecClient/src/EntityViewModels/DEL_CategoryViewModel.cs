/*
 * Wraps one deleted-category record as an editable view model. Each column is held as a working
 * value, a _db copy and an _equal flag, and every setter, reset, load, accept and discard routine
 * hands that triple to inherited EntityViewModel helpers. DeletedItemID and TenantID are also
 * paired with child view models created in InitializeData, so their setters pass the matching
 * child object along with the new ID. UpdateScalarDbProperties copies values from a cast
 * IDEL_Category, and the accept and discard routines walk the same fields in the same order. The
 * ChildCategories list is built only in InitializeData and appears in none of the per-field
 * routines.
 */
using System;
using System.Threading.Tasks;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// The class implements IDEL_Category itself, which is why AsEntity can return this object
    /// instead of building a separate entity.
    /// </summary>
    public class DEL_CategoryViewModel
        : EntityViewModel,
          IDEL_Category,
          IDEL_CategoryViewModel
    {
        // members

        private DeletedItemViewModel deletedItem;
        /// <summary>
        /// DeletedItemID is stored as three fields: the working value, a _db copy and an _equal
        /// flag. The same pattern repeats for every column below, and each helper call in this
        /// class takes all three, with ref on those it may change.
        /// </summary>
        private long deletedItemID;
        private long deletedItemID_db;
        private bool deletedItemID_equal;

        /// <summary>
        /// tenant is the child view model that pairs with tenantID. Like deletedItem, it is
        /// assigned only through the ref in InitializeData, so it stays null until that runs.
        /// </summary>
        private TenantViewModel tenant;
        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;

        /// <summary>
        /// childCategories has no _db or _equal partner because the load, reset, accept and discard
        /// routines never visit it.
        /// </summary>
        private EntityListViewModel<
            DEL_ChildCategoryViewModel,
            DEL_ChildCategoryViewModelFactory,
            IDEL_ChildCategoryViewModel,
            long> childCategories;

        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private bool dateCreate_equal;

        private DateTime dateModify;
        private DateTime dateModify_db;
        private bool dateModify_equal;

        private long originalID;
        private long originalID_db;
        private bool originalID_equal;

        /// <summary>
        /// parentID is nullable, so it and its _db copy both start as null. Unlike DeletedItemID,
        /// it has no paired child view model and goes through the plain value helpers.
        /// </summary>
        private long? parentID;
        private long? parentID_db;
        private bool parentID_equal;

        /// <summary>
        /// rowVersion gets no special handling here: it is loaded, reset, accepted and discarded
        /// exactly like DateCreate.
        /// </summary>
        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;

        // construction

        public DEL_CategoryViewModel(EntityPathes pathes)
            : this("DEL_Category", pathes)
        {
        }

        /// <summary>
        /// Subclasses can pass their own entity name, while the public constructor fixes it to
        /// "DEL_Category". The _equal flags start true because each working value and its _db copy
        /// both begin at their type defaults (0, DateTime.MinValue or null), so nothing differs
        /// yet.
        /// </summary>
        protected DEL_CategoryViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            deletedItemID_equal = true;
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            originalID_equal = true;
            parentID_equal = true;
            rowVersion_equal = true;
        }

        // properties

        public IDeletedItemViewModel DeletedItem
        {
            // Returns null until InitializeData has assigned deletedItem.
            get { return deletedItem; }
        }

        public long DeletedItemID
        {
            get { return deletedItemID; }
            set
            {
                // The paired deletedItem object is passed along with the ID, which the plain
                // scalar setters below do not do. This setter takes no ApplicationEvent, unlike
                // SetDeletedItemIDAsync.
                SetPropertyValueReference(
                    "DeletedItemID",
                    ref deletedItemID,
                    ref deletedItemID_db,
                    ref deletedItemID_equal,
                    deletedItem,
                    value);
            }
        }

        public ITenantViewModel Tenant
        {
            get { return tenant; }
        }

        /// <summary>
        /// Because this overrides the base TenantID, code holding the object as an EntityViewModel
        /// also reads and writes these tenant fields.
        /// </summary>
        public override long TenantID
        {
            get { return tenantID; }
            set
            {
                SetPropertyValueReference(
                    "TenantID",
                    ref tenantID,
                    ref tenantID_db,
                    ref tenantID_equal,
                    tenant,
                    value);
            }
        }

        /// <summary>
        /// Exposed only as the interface list type, which hides the factory and the concrete item
        /// type named in the field.
        /// </summary>
        public IEntityListViewModel<IDEL_ChildCategoryViewModel> ChildCategories
        {
            get { return childCategories; }
        }

        public DateTime DateCreate
        {
            get { return dateCreate; }
            set
            {
                // Plain columns pass only the property name and the three fields, with no child
                // view model.
                SetPropertyValue(
                    "DateCreate",
                    ref dateCreate,
                    ref dateCreate_db,
                    ref dateCreate_equal,
                    value);
            }
        }

        public DateTime DateModify
        {
            get { return dateModify; }
            set
            {
                SetPropertyValue(
                    "DateModify",
                    ref dateModify,
                    ref dateModify_db,
                    ref dateModify_equal,
                    value);
            }
        }

        public long OriginalID
        {
            get { return originalID; }
            set
            {
                SetPropertyValue(
                    "OriginalID",
                    ref originalID,
                    ref originalID_db,
                    ref originalID_equal,
                    value);
            }
        }

        public long? ParentID
        {
            get { return parentID; }
            set
            {
                SetPropertyValue(
                    "ParentID",
                    ref parentID,
                    ref parentID_db,
                    ref parentID_equal,
                    value);
            }
        }

        public long RowVersion
        {
            get { return rowVersion; }
            set
            {
                SetPropertyValue(
                    "RowVersion",
                    ref rowVersion,
                    ref rowVersion_db,
                    ref rowVersion_equal,
                    value);
            }
        }

        // ViewModel functions

        protected override void InitializeData(
            ApplicationEvent evt)
        {
            // Base setup runs before any child view model of this class is created.
            base.InitializeData(evt);

            // The child is created through the given factory type and stored into deletedItem by
            // ref. The string matches the DeletedItem property name.
            InitChildEntityViewModel<
                DeletedItemViewModel,
                DeletedItemViewModelFactory>(
                evt,
                "DeletedItem",
                ref deletedItem);

            InitChildEntityViewModel<
                TenantViewModel,
                TenantViewModelFactory>(
                evt,
                "Tenant",
                ref tenant);

            // The generic arguments are the concrete item view model, its factory and the
            // interface the list exposes. The field's fourth type argument, long, is not repeated
            // here.
            InitChildEntityListViewModel<
                DEL_ChildCategoryViewModel,
                DEL_ChildCategoryViewModelFactory,
                IDEL_ChildCategoryViewModel>(
                evt,
                "ChildCategories",
                ref childCategories);
        }

        protected override void ResetAllPropertiesToDefault(
            ApplicationEvent evt,
            bool isNull)
        {
            // isNull goes to the base and to each child reset, but not to the scalar resets, which
            // take only a name and the triple.
            base.ResetAllPropertiesToDefault(evt, isNull);

            SetPropertyValueDefault(
                "DeletedItemID",
                ref deletedItemID,
                ref deletedItemID_db,
                ref deletedItemID_equal);

            // Each reference column is reset in two steps: first the ID triple, then its child
            // view model, with the same evt and isNull.
            SetPropertyReferenceDefault(
                evt,
                deletedItem,
                isNull);

            SetPropertyValueDefault(
                "TenantID",
                ref tenantID,
                ref tenantID_db,
                ref tenantID_equal);

            SetPropertyReferenceDefault(
                evt,
                tenant,
                isNull);

            SetPropertyValueDefault(
                "DateCreate",
                ref dateCreate,
                ref dateCreate_db,
                ref dateCreate_equal);

            SetPropertyValueDefault(
                "DateModify",
                ref dateModify,
                ref dateModify_db,
                ref dateModify_equal);

            SetPropertyValueDefault(
                "OriginalID",
                ref originalID,
                ref originalID_db,
                ref originalID_equal);

            SetPropertyValueDefault(
                "ParentID",
                ref parentID,
                ref parentID_db,
                ref parentID_equal);

            SetPropertyValueDefault(
                "RowVersion",
                ref rowVersion,
                ref rowVersion_db,
                ref rowVersion_equal);
        }

        protected override void UpdateScalarDbProperties(
            Action<EntityViewModel, long> queryParameterUpdater,
            IEntity entityData,
            bool forceFieldChange)
        {
            // The incoming entity is read for this class's columns only after the base has
            // processed it.
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            // entityData is cast once and every column is read from the result. The child list is
            // not loaded here.
            var ec = CastToEntityType<IDEL_Category>(entityData);

            // Reference columns also receive queryParameterUpdater and their child view model,
            // which the scalar columns below do not.
            SetPropertyValueReferenceDb(
                queryParameterUpdater,
                "DeletedItemID",
                ref deletedItemID,
                ref deletedItemID_db,
                ref deletedItemID_equal,
                deletedItem,
                ec.DeletedItemID,
                forceFieldChange);

            SetPropertyValueReferenceDb(
                queryParameterUpdater,
                "TenantID",
                ref tenantID,
                ref tenantID_db,
                ref tenantID_equal,
                tenant,
                ec.TenantID,
                forceFieldChange);

            SetPropertyValueDB(
                "DateCreate",
                ref dateCreate,
                ref dateCreate_db,
                ref dateCreate_equal,
                ec.DateCreate,
                forceFieldChange);

            SetPropertyValueDB(
                "DateModify",
                ref dateModify,
                ref dateModify_db,
                ref dateModify_equal,
                ec.DateModify,
                forceFieldChange);

            SetPropertyValueDB(
                "OriginalID",
                ref originalID,
                ref originalID_db,
                ref originalID_equal,
                ec.OriginalID,
                forceFieldChange);

            SetPropertyValueDB(
                "ParentID",
                ref parentID,
                ref parentID_db,
                ref parentID_equal,
                ec.ParentID,
                forceFieldChange);

            SetPropertyValueDB(
                "RowVersion",
                ref rowVersion,
                ref rowVersion_db,
                ref rowVersion_equal,
                ec.RowVersion,
                forceFieldChange);
        }

        protected override void AcceptAllPropertyChangesInternal()
        {
            // Base changes are accepted before this class's columns.
            base.AcceptAllPropertyChangesInternal();

            // The working value is passed by value and only the _db copy and _equal flag by ref,
            // so accepting cannot change what the properties return.
            AcceptPropertyValueChange(deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
            AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);

            AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            AcceptPropertyValueChange(originalID, ref originalID_db, ref originalID_equal);
            AcceptPropertyValueChange(parentID, ref parentID_db, ref parentID_equal);
            AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        protected override void DiscardAllPropertyChangesInternal(
            Action<EntityViewModel, long> referencePropertyValueSetter,
            Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            // Only the reference setter is used below. The nullable one goes to the base alone,
            // because ParentID, the one nullable column here, uses plain
            // DiscardPropertyValueChange.
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            // The roles are reversed from accept: the working value is by ref and the _db copy by
            // value, so a discard can rewrite the working value but not the stored copy.
            DiscardReferencePropertyValueChange(
                referencePropertyValueSetter,
                "DeletedItemID",
                ref deletedItemID,
                deletedItemID_db,
                ref deletedItemID_equal,
                deletedItem);

            DiscardReferencePropertyValueChange(
                referencePropertyValueSetter,
                "TenantID",
                ref tenantID,
                tenantID_db,
                ref tenantID_equal,
                tenant);

            DiscardPropertyValueChange(
                "DateCreate",
                ref dateCreate,
                dateCreate_db,
                ref dateCreate_equal);

            DiscardPropertyValueChange(
                "DateModify",
                ref dateModify,
                dateModify_db,
                ref dateModify_equal);

            DiscardPropertyValueChange(
                "OriginalID",
                ref originalID,
                originalID_db,
                ref originalID_equal);

            DiscardPropertyValueChange(
                "ParentID",
                ref parentID,
                parentID_db,
                ref parentID_equal);

            DiscardPropertyValueChange(
                "RowVersion",
                ref rowVersion,
                rowVersion_db,
                ref rowVersion_equal);
        }

        /// <summary>
        /// No field of this class is handed to it, so only the base work runs.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);

        }

        public override IEntity AsEntity()
        {
            // Callers get this live object, so later edits through them show up here too.
            return this;
        }

        public Task SetDeletedItemIDAsync(
            ApplicationEvent evt,
            long value)
        {
            // This uses the same triple and child as the DeletedItemID setter, plus an
            // ApplicationEvent. The helper's Task is returned without await, so the caller decides
            // when to wait for it.
            return SetPropertyValueReferenceAsync(
                evt,
                "DeletedItemID",
                ref deletedItemID,
                ref deletedItemID_db,
                ref deletedItemID_equal,
                deletedItem,
                value);
        }

        public Task SetTenantIDAsync(
            ApplicationEvent evt,
            long value)
        {
            // This mirrors SetDeletedItemIDAsync for the tenant columns and returns the helper's
            // Task directly.
            return SetPropertyValueReferenceAsync(
                evt,
                "TenantID",
                ref tenantID,
                ref tenantID_db,
                ref tenantID_equal,
                tenant,
                value);
        }

        // IEntity implementation

        long IEntity.ID
        {
            // The explicit IEntity.ID forwards both get and set to the inherited ID property, so
            // both routes reach the same value.
            get { return ID; }
            set { ID = value; }
        }
    }
}
