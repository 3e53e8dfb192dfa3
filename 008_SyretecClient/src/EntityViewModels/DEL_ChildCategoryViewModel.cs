/*
 * Holds a factory registered with the container under the DEL_ChildCategory entity name, and the
 * view model it builds for one deleted child-category record. The view model keeps each column as
 * a working value, a _db copy and an _equal flag, and routes setting, resetting, loading,
 * accepting and discarding through inherited EntityViewModel helpers in one fixed column order.
 * CategoryID and TenantID are paired with child view models built in InitializeData. Category is a
 * DEL_CategoryViewModel whose own ChildCategories list holds view models of this type, so each
 * side can reach the other.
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
    /// The class carries ContainerRegistrationInfoClass, and its Register method carries
    /// ContainerRegisterMethod. Register is static, so it needs no factory instance to run.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class DEL_ChildCategoryViewModelFactory
        : EntityViewModelFactoryBase<DEL_ChildCategoryViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers this factory type together with the ENTITY_NAME constant from
            // DEL_ChildCategory.
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<
                DEL_ChildCategoryViewModelFactory>(c,
                global::Syretec.Database.Entities.DEL_ChildCategory.ENTITY_NAME);
        }

        public override DEL_ChildCategoryViewModel CreateEntityViewModel(
            EntityPathes pathes)
        {
            // Each call builds a fresh view model from the given pathes; nothing is cached or
            // shared between calls.
            return new DEL_ChildCategoryViewModel(pathes);
        }
    }

    /// <summary>
    /// Implements IDEL_ChildCategory itself, so AsEntity returns the view model rather than a copy.
    /// </summary>
    public class DEL_ChildCategoryViewModel
        : EntityViewModel,
          IDEL_ChildCategory,
          IDEL_ChildCategoryViewModel
    {
        // members

        private DEL_CategoryViewModel category;
        /// <summary>
        /// CategoryID follows the same three-field pattern as every column in this class: working
        /// value, _db copy and _equal flag.
        /// </summary>
        private long categoryID;
        private long categoryID_db;
        private bool categoryID_equal;

        /// <summary>
        /// tenant and category are assigned only through the refs in InitializeData, so both stay
        /// null before it runs.
        /// </summary>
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

        /// <summary>
        /// description, name and their _db copies all start as null, so their equal flags can start
        /// true.
        /// </summary>
        private string description;
        private string description_db;
        private bool description_equal;

        private string name;
        private string name_db;
        private bool name_equal;

        private long originalID;
        private long originalID_db;
        private bool originalID_equal;

        /// <summary>
        /// originalParentID is a plain long that defaults to 0. By contrast,
        /// DEL_CategoryViewModel's ParentID is nullable.
        /// </summary>
        private long originalParentID;
        private long originalParentID_db;
        private bool originalParentID_equal;

        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;

        // construction

        public DEL_ChildCategoryViewModel(EntityPathes pathes)
            : this("DEL_ChildCategory", pathes)
        {
        }

        /// <summary>
        /// The public constructor fixes the entity name to "DEL_ChildCategory", while subclasses
        /// may pass another. All nine _equal flags start true because every value and its _db copy
        /// begin at the same default (0, DateTime.MinValue or null).
        /// </summary>
        protected DEL_ChildCategoryViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            categoryID_equal = true;
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            description_equal = true;
            name_equal = true;
            originalID_equal = true;
            originalParentID_equal = true;
            rowVersion_equal = true;
        }

        // properties

        public IDEL_CategoryViewModel Category
        {
            // Typed through the interface, so callers cannot reach the concrete
            // DEL_CategoryViewModel without a cast.
            get { return category; }
        }

        public long CategoryID
        {
            get { return categoryID; }
            set
            {
                // The category object goes along with the new ID. Only the two reference columns
                // do this.
                SetPropertyValueReference(
                    "CategoryID",
                    ref categoryID,
                    ref categoryID_db,
                    ref categoryID_equal,
                    category,
                    value);
            }
        }

        public ITenantViewModel Tenant
        {
            get { return tenant; }
        }

        /// <summary>
        /// As an override, this is what base-typed code reaches when it reads or writes TenantID.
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

        public DateTime DateCreate
        {
            get { return dateCreate; }
            set
            {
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

        public string Description
        {
            get { return description; }
            set
            {
                // Description and Name are plain string columns, handled by the same helper as
                // DateCreate with no child object.
                SetPropertyValue(
                    "Description",
                    ref description,
                    ref description_db,
                    ref description_equal,
                    value);
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                SetPropertyValue(
                    "Name",
                    ref name,
                    ref name_db,
                    ref name_equal,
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

        public long OriginalParentID
        {
            get { return originalParentID; }
            set
            {
                // Although OriginalParentID holds an ID, it has no paired view model and is
                // treated as a plain scalar.
                SetPropertyValue(
                    "OriginalParentID",
                    ref originalParentID,
                    ref originalParentID_db,
                    ref originalParentID_equal,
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
            // Base setup runs before Category and Tenant are created.
            base.InitializeData(evt);

            // The DEL_CategoryViewModel built here creates its own ChildCategories list of this
            // type when its InitializeData runs.
            InitChildEntityViewModel<
                DEL_CategoryViewModel,
                DEL_CategoryViewModelFactory>(
                evt,
                "Category",
                ref category);

            // Tenant is set up in the same way as in DEL_CategoryViewModel, with
            // TenantViewModelFactory and the "Tenant" name.
            InitChildEntityViewModel<
                TenantViewModel,
                TenantViewModelFactory>(
                evt,
                "Tenant",
                ref tenant);
        }

        protected override void ResetAllPropertiesToDefault(
            ApplicationEvent evt,
            bool isNull)
        {
            // The base is reset first, then the columns in the same order as the fields are
            // declared.
            base.ResetAllPropertiesToDefault(evt, isNull);

            SetPropertyValueDefault(
                "CategoryID",
                ref categoryID,
                ref categoryID_db,
                ref categoryID_equal);

            // Resetting a reference column takes two calls: the ID triple above, then the category
            // child with evt and isNull.
            SetPropertyReferenceDefault(
                evt,
                category,
                isNull);

            SetPropertyValueDefault(
                "TenantID",
                ref tenantID,
                ref tenantID_db,
                ref tenantID_equal);

            // The tenant child is reset just after its ID, matching the category pair.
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

            // String columns reset like the rest and take no isNull, which only reaches the base
            // and the two child resets.
            SetPropertyValueDefault(
                "Description",
                ref description,
                ref description_db,
                ref description_equal);

            SetPropertyValueDefault(
                "Name",
                ref name,
                ref name_db,
                ref name_equal);

            SetPropertyValueDefault(
                "OriginalID",
                ref originalID,
                ref originalID_db,
                ref originalID_equal);

            SetPropertyValueDefault(
                "OriginalParentID",
                ref originalParentID,
                ref originalParentID_db,
                ref originalParentID_equal);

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
            // The base reads entityData before this class casts it.
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            // The single cast to IDEL_ChildCategory feeds every column below.
            var ec = CastToEntityType<IDEL_ChildCategory>(entityData);

            // CategoryID and TenantID also receive queryParameterUpdater and their child view
            // model.
            SetPropertyValueReferenceDb(
                queryParameterUpdater,
                "CategoryID",
                ref categoryID,
                ref categoryID_db,
                ref categoryID_equal,
                category,
                ec.CategoryID,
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

            // Scalar columns get forceFieldChange but no queryParameterUpdater.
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
                "Description",
                ref description,
                ref description_db,
                ref description_equal,
                ec.Description,
                forceFieldChange);

            SetPropertyValueDB(
                "Name",
                ref name,
                ref name_db,
                ref name_equal,
                ec.Name,
                forceFieldChange);

            SetPropertyValueDB(
                "OriginalID",
                ref originalID,
                ref originalID_db,
                ref originalID_equal,
                ec.OriginalID,
                forceFieldChange);

            SetPropertyValueDB(
                "OriginalParentID",
                ref originalParentID,
                ref originalParentID_db,
                ref originalParentID_equal,
                ec.OriginalParentID,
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
            // Base changes are accepted first.
            base.AcceptAllPropertyChangesInternal();

            // Working values go in by value, so accepting can only touch the _db copies and _equal
            // flags, never what the getters return.
            AcceptPropertyValueChange(categoryID, ref categoryID_db, ref categoryID_equal);
            AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);

            AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            AcceptPropertyValueChange(description, ref description_db, ref description_equal);
            AcceptPropertyValueChange(name, ref name_db, ref name_equal);
            AcceptPropertyValueChange(originalID, ref originalID_db, ref originalID_equal);
            AcceptPropertyValueChange(originalParentID, ref originalParentID_db, ref originalParentID_equal);
            // Accepting does not reach the category or tenant child view models, because neither
            // is passed here.
            AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        protected override void DiscardAllPropertyChangesInternal(
            Action<EntityViewModel, long> referencePropertyValueSetter,
            Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            // nullableReferencePropertyValueSetter is only forwarded. This class has no nullable
            // column, and both references are non-nullable longs.
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            // The working value is by ref and the _db copy by value, so a discard can restore the
            // working value without altering the stored copy.
            DiscardReferencePropertyValueChange(
                referencePropertyValueSetter,
                "CategoryID",
                ref categoryID,
                categoryID_db,
                ref categoryID_equal,
                category);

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
                "Description",
                ref description,
                description_db,
                ref description_equal);

            DiscardPropertyValueChange(
                "Name",
                ref name,
                name_db,
                ref name_equal);

            DiscardPropertyValueChange(
                "OriginalID",
                ref originalID,
                originalID_db,
                ref originalID_equal);

            DiscardPropertyValueChange(
                "OriginalParentID",
                ref originalParentID,
                originalParentID_db,
                ref originalParentID_equal);

            DiscardPropertyValueChange(
                "RowVersion",
                ref rowVersion,
                rowVersion_db,
                ref rowVersion_equal);
        }

        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            // No field of this class is passed to it, so only the base work runs.
            base.UnsubscribeAllTranslationObservers(evt);

        }

        public override IEntity AsEntity()
        {
            // Returns the same live object, not a snapshot.
            return this;
        }

        public Task SetCategoryIDAsync(
            ApplicationEvent evt,
            long value)
        {
            // This takes an ApplicationEvent, unlike the CategoryID setter, and returns the
            // helper's Task unawaited for the caller to wait on.
            return SetPropertyValueReferenceAsync(
                evt,
                "CategoryID",
                ref categoryID,
                ref categoryID_db,
                ref categoryID_equal,
                category,
                value);
        }

        public Task SetTenantIDAsync(
            ApplicationEvent evt,
            long value)
        {
            // This matches SetCategoryIDAsync for the tenant columns.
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
            // Both accessors forward to the inherited ID, so the interface and the class share one
            // value.
            get { return ID; }
            set { ID = value; }
        }
    }
}
