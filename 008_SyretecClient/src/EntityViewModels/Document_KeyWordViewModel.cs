/*
 * Holds the client-side, editable state of one Document_KeyWord row: three reference IDs
 * (document, keyword, tenant) plus creation date, modification date and row version. Each column
 * is kept as a trio of fields: the working value, the value last taken from the database, and a
 * flag for whether the two agree. Property setters, database refresh, accept, discard and reset
 * all pass these trios by ref to EntityViewModel helpers. Each reference ID also carries a child
 * view model, built in InitializeData and handed to every helper that touches that ID. Each
 * override calls its base implementation before handling its own columns.
 */
using Syretec.Client;
using Syretec.Client.Database;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Entity: Document_KeyWord
    /// </summary>
    public class Document_KeyWordViewModel : EntityViewModel, IDocument_KeyWord, IDocument_KeyWordViewModel
    {
        /// <summary>
        /// Public entry point; fixes the entity name to "Document_KeyWord" and forwards to the
        /// protected constructor.
        /// </summary>
        public Document_KeyWordViewModel(EntityPathes pathes)
            : this("Document_KeyWord", pathes)
        {
        }
        /// <summary>
        /// The entity name is a parameter so a derived type can pass its own name to
        /// EntityViewModel.
        /// </summary>
        protected Document_KeyWordViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            // Every flag starts true because the working and database fields both start at their
            // type defaults, so the two copies already agree.
            documentID_equal  = true;
            keyWordID_equal  = true;
            tenantID_equal  = true;
            dateCreate_equal  = true;
            dateModify_equal  = true;
            rowVersion_equal  = true;
        }
        #region Data members
        /// <summary>
        /// Child view model for the referenced document; it is assigned through the ref passed in
        /// InitializeData, not in this constructor.
        /// </summary>
        private DocumentViewModel document;
        /// <summary>
        /// Working value; documentID_db is the database copy and documentID_equal records whether
        /// the two agree. The same trio layout repeats for every column below.
        /// </summary>
        private long documentID;
        private long documentID_db;
        private bool documentID_equal;
        private KeyWordViewModel keyWord;
        private long keyWordID;
        private long keyWordID_db;
        private bool keyWordID_equal;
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
        #endregion
        #region Properties
        /// <summary>
        /// Read-only from outside; the child is changed only by assigning DocumentID or calling
        /// SetDocumentIDAsync.
        /// </summary>
        public IDocumentViewModel Document
        {
            get { return document; }
        }
        public long DocumentID
        {
            get { return documentID; }
            // Besides the value trio, the helper receives the document child, so one assignment
            // can reach both the ID and its related view model.
            set { SetPropertyValueReference(nameof(DocumentID), ref documentID, ref documentID_db, ref documentID_equal, document, value); }
        }
        public IKeyWordViewModel KeyWord
        {
            get { return keyWord; }
        }
        public long KeyWordID
        {
            get { return keyWordID; }
            set { SetPropertyValueReference(nameof(KeyWordID), ref keyWordID, ref keyWordID_db, ref keyWordID_equal, keyWord, value); }
        }
        public ITenantViewModel Tenant
        {
            get { return tenant; }
        }
        /// <summary>
        /// Overrides a TenantID member declared on EntityViewModel, so base-class code reading
        /// TenantID gets this row's tenant column.
        /// </summary>
        public override long TenantID
        {
            get { return tenantID; }
            set { SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value); }
        }
        public DateTime DateCreate
        {
            get { return dateCreate; }
            // DateCreate has no child view model, so it uses the plain SetPropertyValue helper
            // instead of the Reference variant.
            set { SetPropertyValue(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); }
        }
        public DateTime DateModify
        {
            get { return dateModify; }
            set { SetPropertyValue(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, value); }
        }
        public long RowVersion
        {
            get { return rowVersion; }
            set { SetPropertyValue(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
        }
        #endregion
        #region Overrides
        /// <summary>
        /// The base runs first, then the three children are built by their factories. The field is
        /// passed by ref so the helper can assign it. Each name string matches the navigation
        /// property it fills.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            InitChildEntityViewModel<DocumentViewModel, DocumentViewModelFactory>(evt, "Document", ref document);
            InitChildEntityViewModel<KeyWordViewModel, KeyWordViewModelFactory>(evt, "KeyWord", ref keyWord);
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
        }
        /// <summary>
        /// Each reference column is cleared in two steps: first the ID trio, then its child view
        /// model, with isNull passed on to the child. The three plain columns only need the trio
        /// reset.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);
            SetPropertyValueDefault(nameof(DocumentID), ref documentID, ref documentID_db, ref documentID_equal);
            SetPropertyReferenceDefault(evt, document, isNull);
            SetPropertyValueDefault(nameof(KeyWordID), ref keyWordID, ref keyWordID_db, ref keyWordID_equal);
            SetPropertyReferenceDefault(evt, keyWord, isNull);
            SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
            SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }
        /// <summary>
        /// Casts the incoming entity to IDocument_KeyWord, then copies each column into the
        /// database copy. Only the three reference IDs receive queryParameterUpdater together with
        /// their child view model. All six columns receive forceFieldChange.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            IDocument_KeyWord document_KeyWordData = CastToEntityType<IDocument_KeyWord>(entityData);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(DocumentID), ref documentID, ref documentID_db, ref documentID_equal, document, document_KeyWordData.DocumentID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(KeyWordID), ref keyWordID, ref keyWordID_db, ref keyWordID_equal, keyWord, document_KeyWordData.KeyWordID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, document_KeyWordData.TenantID, forceFieldChange);
            SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, document_KeyWordData.DateCreate, forceFieldChange);
            SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, document_KeyWordData.DateModify, forceFieldChange);
            SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, document_KeyWordData.RowVersion, forceFieldChange);
        }
        /// <summary>
        /// The working value goes in by value, while the database copy and flag go by ref. The
        /// helper can therefore update only the database copy and the flag, never the working
        /// value.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            AcceptPropertyValueChange(documentID, ref documentID_db, ref documentID_equal);
            AcceptPropertyValueChange(keyWordID, ref keyWordID_db, ref keyWordID_equal);
            AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
            AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }
        /// <summary>
        /// This is the reverse of accept: the database copy goes in by value, while the working
        /// value and flag go by ref. For example, a DocumentID edited from 5 to 7 can be set back
        /// from documentID_db = 5. Only the reference IDs get referencePropertyValueSetter.
        /// nullableReferencePropertyValueSetter reaches only the base, since this entity has no
        /// nullable reference.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DocumentID), ref documentID, documentID_db, ref documentID_equal, document);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(KeyWordID), ref keyWordID, keyWordID_db, ref keyWordID_equal, keyWord);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
            DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }
        /// <summary>
        /// Adds nothing beyond the base call; none of this entity's columns add observers of their
        /// own.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }
        #endregion
        /// <summary>
        /// Returns the view model itself, since the class implements IDocument_KeyWord directly.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }
        /// <summary>
        /// Async counterpart of the DocumentID setter. It also takes an ApplicationEvent and
        /// returns the helper's Task, so callers can await the update of the document child.
        /// </summary>
        public Task SetDocumentIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt,nameof(DocumentID), ref documentID, ref documentID_db, ref documentID_equal, document, value);
        }
        public Task SetKeyWordIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt,nameof(KeyWordID), ref keyWordID, ref keyWordID_db, ref keyWordID_equal, keyWord, value);
        }
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt,nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }
        /// <summary>
        /// Explicit IEntity.ID implementation; it reads and writes the inherited ID property.
        /// </summary>
        long IEntity.ID { get { return ID; } set { ID = value; } }
    }
}
