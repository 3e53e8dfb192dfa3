/*
 * Builds and registers editable client view models for Document_Organization rows, which link a
 * document, an organization, an optional organization relation and a tenant. The factory class
 * registers itself with the container under Document_Organization.ENTITY_NAME and creates one view
 * model per EntityPathes. Each column of the view model is kept as a trio: working value, database
 * copy, and an agreement flag. Setters, database refresh, accept, discard and reset pass these
 * trios by ref to EntityViewModel helpers. Each reference ID is paired with a child view model
 * built in InitializeData. OrganizationRelationID is the one nullable reference, so it goes
 * through the Nullable variants of every helper.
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
    /// The attribute marks the class for container registration scanning; Register is the static
    /// method tagged for it.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class Document_OrganizationViewModelFactory : EntityViewModelFactoryBase<Document_OrganizationViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers the factory type under the entity name constant from
            // Document_Organization, so requests for that entity name resolve to this factory.
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<Document_OrganizationViewModelFactory>(c, Document_Organization.ENTITY_NAME);
        }
        /// <summary>
        /// Creates a new, unconnected view model for the given pathes; any loading of data happens
        /// later through the view model's own overrides.
        /// </summary>
        public override Document_OrganizationViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new Document_OrganizationViewModel(pathes);
        }
    }
    /// <summary>
    /// Entity: Document_Organization
    /// </summary>
    public class Document_OrganizationViewModel : EntityViewModel, IDocument_Organization, IDocument_OrganizationViewModel
    {
        /// <summary>
        /// Fixes the entity name to the literal "Document_Organization" and forwards to the
        /// protected constructor.
        /// </summary>
        public Document_OrganizationViewModel(EntityPathes pathes)
            : this("Document_Organization", pathes)
        {
        }
        /// <summary>
        /// The name is a parameter so a derived type can register under its own entity name.
        /// </summary>
        protected Document_OrganizationViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            // Every flag starts true: working and database fields share their type defaults (0,
            // null or default DateTime), so nothing differs yet.
            documentID_equal  = true;
            organizationID_equal  = true;
            organizationRelationID_equal  = true;
            tenantID_equal  = true;
            dateCreate_equal  = true;
            dateModify_equal  = true;
            rowVersion_equal  = true;
        }
        #region Data members
        /// <summary>
        /// Child view model for the referenced document; InitializeData assigns it through a ref.
        /// </summary>
        private DocumentViewModel document;
        /// <summary>
        /// Working value; documentID_db is the database copy and documentID_equal records whether
        /// the two agree. The same trio layout repeats for every column below.
        /// </summary>
        private long documentID;
        private long documentID_db;
        private bool documentID_equal;
        private OrganizationViewModel organization;
        private long organizationID;
        private long organizationID_db;
        private bool organizationID_equal;
        /// <summary>
        /// Optional link; its ID trio is long?, so null is a legal working and database value.
        /// </summary>
        private DocumentOrganizationRelationViewModel organizationRelation;
        /// <summary>
        /// Nullable, unlike the other three reference IDs, so every helper call for this column
        /// uses the Nullable variant.
        /// </summary>
        private long? organizationRelationID;
        private long? organizationRelationID_db;
        private bool organizationRelationID_equal;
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
        /// Read-only; the document child is changed only by assigning DocumentID or calling
        /// SetDocumentIDAsync.
        /// </summary>
        public IDocumentViewModel Document
        {
            get { return document; }
        }
        public long DocumentID
        {
            get { return documentID; }
            // Passes the document child along with the trio, so the helper can reach both the ID
            // and the related view model.
            set { SetPropertyValueReference(nameof(DocumentID), ref documentID, ref documentID_db, ref documentID_equal, document, value); }
        }
        public IOrganizationViewModel Organization
        {
            get { return organization; }
        }
        public long OrganizationID
        {
            get { return organizationID; }
            set { SetPropertyValueReference(nameof(OrganizationID), ref organizationID, ref organizationID_db, ref organizationID_equal, organization, value); }
        }
        public IDocumentOrganizationRelationViewModel OrganizationRelation
        {
            get { return organizationRelation; }
        }
        public long? OrganizationRelationID
        {
            get { return organizationRelationID; }
            // SetPropertyValueReferenceNullable accepts null, so the relation can be cleared from
            // code as well as set.
            set { SetPropertyValueReferenceNullable(nameof(OrganizationRelationID), ref organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal, organizationRelation, value); }
        }
        public ITenantViewModel Tenant
        {
            get { return tenant; }
        }
        /// <summary>
        /// Overrides TenantID from EntityViewModel, so base-class code reading it gets this row's
        /// tenant column.
        /// </summary>
        public override long TenantID
        {
            get { return tenantID; }
            set { SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value); }
        }
        public DateTime DateCreate
        {
            get { return dateCreate; }
            // No child view model exists for the date, so the plain SetPropertyValue helper is
            // used.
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
        /// The base runs first, then four children are built by their factories, each name string
        /// matching its navigation property. The field is passed by ref so the helper can assign
        /// it. The optional relation child is built too, even though its ID may be null.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            InitChildEntityViewModel<DocumentViewModel, DocumentViewModelFactory>(evt, "Document", ref document);
            InitChildEntityViewModel<OrganizationViewModel, OrganizationViewModelFactory>(evt, "Organization", ref organization);
            InitChildEntityViewModel<DocumentOrganizationRelationViewModel, DocumentOrganizationRelationViewModelFactory>(evt, "OrganizationRelation", ref organizationRelation);
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
        }
        /// <summary>
        /// Each reference column is cleared as ID trio first, then child view model, with isNull
        /// forwarded. The three plain columns reset only their trio.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);
            SetPropertyValueDefault(nameof(DocumentID), ref documentID, ref documentID_db, ref documentID_equal);
            SetPropertyReferenceDefault(evt, document, isNull);
            SetPropertyValueDefault(nameof(OrganizationID), ref organizationID, ref organizationID_db, ref organizationID_equal);
            SetPropertyReferenceDefault(evt, organization, isNull);
            SetPropertyValueDefault(nameof(OrganizationRelationID), ref organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal);
            SetPropertyReferenceDefault(evt, organizationRelation, isNull);
            SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
            SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }
        /// <summary>
        /// Casts the incoming data to IDocument_Organization and copies every column into the
        /// database copy. The four reference IDs take queryParameterUpdater and their child view
        /// model; OrganizationRelationID uses the Nullable variant so a null from the database
        /// passes through. forceFieldChange goes to all seven columns.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            IDocument_Organization document_OrganizationData = CastToEntityType<IDocument_Organization>(entityData);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(DocumentID), ref documentID, ref documentID_db, ref documentID_equal, document, document_OrganizationData.DocumentID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(OrganizationID), ref organizationID, ref organizationID_db, ref organizationID_equal, organization, document_OrganizationData.OrganizationID, forceFieldChange);
            SetPropertyValueReferenceNullableDb(queryParameterUpdater, nameof(OrganizationRelationID), ref organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal, organizationRelation, document_OrganizationData.OrganizationRelationID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, document_OrganizationData.TenantID, forceFieldChange);
            SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, document_OrganizationData.DateCreate, forceFieldChange);
            SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, document_OrganizationData.DateModify, forceFieldChange);
            SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, document_OrganizationData.RowVersion, forceFieldChange);
        }
        /// <summary>
        /// Working values go in by value, while database copies and flags go by ref. The helper can
        /// therefore move only the database side and the flags, never the working values.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            AcceptPropertyValueChange(documentID, ref documentID_db, ref documentID_equal);
            AcceptPropertyValueChange(organizationID, ref organizationID_db, ref organizationID_equal);
            AcceptPropertyValueChange(organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal);
            AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
            AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }
        /// <summary>
        /// The database copy goes in by value and the working value by ref, so only the working
        /// value and flag can change. For example, an OrganizationID edited from 3 to 9 can return
        /// to organizationID_db = 3. The three non-null references use
        /// referencePropertyValueSetter. OrganizationRelationID is the only column passed
        /// nullableReferencePropertyValueSetter.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DocumentID), ref documentID, documentID_db, ref documentID_equal, document);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(OrganizationID), ref organizationID, organizationID_db, ref organizationID_equal, organization);
            DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, nameof(OrganizationRelationID), ref organizationRelationID, organizationRelationID_db, ref organizationRelationID_equal, organizationRelation);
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
        /// The view model implements IDocument_Organization itself, so it serves as its own entity
        /// object.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }
        public Task SetDocumentIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt,nameof(DocumentID), ref documentID, ref documentID_db, ref documentID_equal, document, value);
        }
        public Task SetOrganizationIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt,nameof(OrganizationID), ref organizationID, ref organizationID_db, ref organizationID_equal, organization, value);
        }
        /// <summary>
        /// Takes long?, so awaiting this with null clears the optional relation through the
        /// nullable async helper.
        /// </summary>
        public Task SetOrganizationRelationIDAsync(ApplicationEvent evt, long? value)
        {
            return SetPropertyValueReferenceNullableAsync(evt,nameof(OrganizationRelationID), ref organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal, organizationRelation, value);
        }
        /// <summary>
        /// Like the other async setters, it takes an ApplicationEvent and returns the helper's Task
        /// for the caller to await.
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt,nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }
        /// <summary>
        /// Explicit IEntity.ID implementation that reads and writes the inherited ID property.
        /// </summary>
        long IEntity.ID { get { return ID; } set { ID = value; } }
    }
}
