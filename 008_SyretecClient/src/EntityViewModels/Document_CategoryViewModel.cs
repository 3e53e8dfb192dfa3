/*
 * Keeps one row that links a document to a category, scoped by tenant, as an editable view model.
 * Each column is held as a working value, a last-database value (_db) and an agreement flag
 * (_equal), passed by ref to the EntityViewModel helpers. The three ID columns are references,
 * each paired with a child view model that InitializeData creates. Database data enters through
 * UpdateScalarDbProperties, edits come through the setters or the Set…IDAsync methods, and
 * AcceptAllPropertyChangesInternal or DiscardAllPropertyChangesInternal settle them. Unlike
 * DocumentPersonRelationViewModel, this class has no calculated property.
 */
using Syretec.Client.ViewModel;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Syretec.Client.EntityViewModels
{
    public class Document_CategoryViewModel
        : EntityViewModel,
        IDocument_Category,
        IDocument_CategoryViewModel
    {
        /// <summary>
        /// Document_CategoryViewModelFactory.CreateEntityViewModel calls this constructor. The
        /// protected overload lets a derived class supply another entity name.
        /// </summary>
        public Document_CategoryViewModel(EntityPathes pathes)
            : this("Document_Category", pathes) { }

        protected Document_CategoryViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            // All working and _db fields start at their defaults and so agree, which is why each
            // equal flag begins true.
            categoryID_equal = true;
            documentID_equal = true;
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            rowVersion_equal = true;
        }

        #region Reference Properties

        public ICategoryViewModel Category { get { return category; } }

        /// <summary>
        /// CategoryID and DocumentID are declared here, while TenantID overrides a base member. All
        /// three pass their child view model to the reference setter along with the ID triple.
        /// </summary>
        public long CategoryID
        {
            get { return categoryID; }
            set { SetPropertyValueReference("CategoryID", ref categoryID, ref categoryID_db, ref categoryID_equal, category, value); }
        }

        public IDocumentViewModel Document { get { return document; } }

        public long DocumentID
        {
            get { return documentID; }
            set { SetPropertyValueReference("DocumentID", ref documentID, ref documentID_db, ref documentID_equal, document, value); }
        }

        public ITenantViewModel Tenant { get { return tenant; } }

        public override long TenantID
        {
            get { return tenantID; }
            set { SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value); }
        }

        /// <summary>
        /// The child view models stay null until InitializeData assigns them by ref.
        /// </summary>
        private CategoryViewModel category;

        private long categoryID;
        private long categoryID_db;
        private bool categoryID_equal;

        private DocumentViewModel document;

        private long documentID;
        private long documentID_db;
        private bool documentID_equal;

        private TenantViewModel tenant;

        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;

        #endregion

        #region Value Properties

        /// <summary>
        /// The column name strings are repeated in ResetAllPropertiesToDefault,
        /// UpdateScalarDbProperties and DiscardAllPropertyChangesInternal and must stay identical
        /// across them.
        /// </summary>
        public System.DateTime DateCreate
        {
            get { return dateCreate; }
            set { SetPropertyValue("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); }
        }

        public System.DateTime DateModify
        {
            get { return dateModify; }
            set { SetPropertyValue("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value); }
        }

        public System.Int64 RowVersion
        {
            get { return rowVersion; }
            set { SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
        }

        private System.DateTime dateCreate;
        private System.DateTime dateCreate_db;
        private bool dateCreate_equal;

        private System.DateTime dateModify;
        private System.DateTime dateModify_db;
        private bool dateModify_equal;

        private System.Int64 rowVersion;
        private System.Int64 rowVersion_db;
        private bool rowVersion_equal;

        #endregion

        #region Base Overrides

        /// <summary>
        /// After base initialization, the children are created in the order Category, Document,
        /// Tenant. Each uses its own factory type and path name and is written into its field by
        /// ref.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            InitChildEntityViewModel<CategoryViewModel, CategoryViewModelFactory>(evt, "Category", ref category);
            InitChildEntityViewModel<DocumentViewModel, DocumentViewModelFactory>(evt, "Document", ref document);
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
        }

        /// <summary>
        /// Each reference ID triple is reset just before its child view model, and isNull is passed
        /// to each child unchanged. The three value columns follow.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            SetPropertyValueDefault("CategoryID", ref categoryID, ref categoryID_db, ref categoryID_equal);
            SetPropertyReferenceDefault(evt, category, isNull);
            SetPropertyValueDefault("DocumentID", ref documentID, ref documentID_db, ref documentID_equal);
            SetPropertyReferenceDefault(evt, document, isNull);
            SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
            SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// entityData must cast to IDocument_Category. All three reference columns receive
        /// queryParameterUpdater and their child view model, while the date and row version columns
        /// use the plain DB variant. forceFieldChange is passed to every call as given.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            IDocument_Category derivedEntityData = CastToEntityType<IDocument_Category>(entityData);

            SetPropertyValueReferenceDb(queryParameterUpdater, "CategoryID", ref categoryID, ref categoryID_db, ref categoryID_equal, category, derivedEntityData.CategoryID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, "DocumentID", ref documentID, ref documentID_db, ref documentID_equal, document, derivedEntityData.DocumentID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, derivedEntityData.TenantID, forceFieldChange);
            SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, derivedEntityData.DateCreate, forceFieldChange);
            SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, derivedEntityData.DateModify, forceFieldChange);
            SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, derivedEntityData.RowVersion, forceFieldChange);
        }

        /// <summary>
        /// Because working values go in by value and the _db fields and flags by ref, only the _db
        /// side can change. For example, a categoryID of 7 over a categoryID_db of 5 can leave
        /// categoryID_db at 7, and categoryID stays 7.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            AcceptPropertyValueChange(categoryID, ref categoryID_db, ref categoryID_equal);
            AcceptPropertyValueChange(documentID, ref documentID_db, ref documentID_equal);
            AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
            AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// _db values go in by value and working values by ref, so only working values and flags
        /// can change. Each reference column also takes referencePropertyValueSetter and its child.
        /// nullableReferencePropertyValueSetter only reaches the base, because none of the IDs here
        /// is nullable.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "CategoryID", ref categoryID, categoryID_db, ref categoryID_equal, category);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DocumentID", ref documentID, documentID_db, ref documentID_equal, document);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
            DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }

        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);

        }

        #endregion

        #region Optimized conversion to source type

        /// <summary>
        /// Returns this same instance, which implements IDocument_Category, instead of building a
        /// separate entity object.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// The explicit implementation lets code that holds the object as IEntity read and assign
        /// the ID through the view model's own ID member.
        /// </summary>
        long IEntity.ID
        {
            get { return ID; }
            set { ID = value; }
        }

        #endregion

        #region Reference Properties Setter / Getter Methods

        /// <summary>
        /// Each async setter takes the ApplicationEvent and hands back the Task from
        /// SetPropertyValueReferenceAsync. Callers must await it to see completion or exceptions.
        /// </summary>
        public Task SetCategoryIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, "CategoryID", ref categoryID, ref categoryID_db, ref categoryID_equal, category, value);
        }

        /// <summary>
        /// Takes the same path as SetCategoryIDAsync, but uses the document triple and the document
        /// child view model.
        /// </summary>
        public Task SetDocumentIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, "DocumentID", ref documentID, ref documentID_db, ref documentID_equal, document, value);
        }

        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }

        #endregion
    }
}
