/*
 * Client-side view model for the row that links a document to a person. Each column is held as
 * three fields: a current value, a copy loaded from data, and a flag. The view model also holds
 * child view models for the document, person, relation and tenant rows that the IDs point at. The
 * base EntityViewModel drives the overrides here: InitializeData creates the children,
 * UpdateScalarDbProperties loads values from an IEntity, AcceptAllPropertyChangesInternal and
 * DiscardAllPropertyChangesInternal settle edits, and ResetAllPropertiesToDefault clears them.
 * Each column's three fields travel together by ref into the base helpers, so a new column has to
 * be added the same way to the setters and to every one of these methods.
 */
using System;
using System.Data.Common;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Syretec.Client.EntityViewModels;
using Syretec.Composition;
using Syretec.Composition.Modularization;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.DataReader;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// The class implements IDocument_Person as well as its view model interface, so one instance
    /// carries both the editable state and the entity data that AsEntity hands out.
    /// </summary>
    public class Document_PersonViewModel : EntityViewModel, IDocument_Person, IDocument_PersonViewModel
    {
        /// <summary>
        /// The public constructor fixes the entity name "Document_Person". The protected
        /// constructor below lets a derived class pass a different name with the same pathes.
        /// </summary>
        public Document_PersonViewModel(EntityPathes pathes) : this("Document_Person", pathes)
        {
        }

        protected Document_PersonViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // Every _equal flag starts true while the value and _db fields still hold their type
            // defaults. For example, documentID and documentID_db are both 0, and personRelationID
            // and personRelationID_db are both null, so flag and fields agree before anything is
            // loaded.
            documentID_equal = true;
            personID_equal = true;
            personRelationID_equal = true;
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            rowVersion_equal = true;
        }


        /// <summary>
        /// Read-only access to the child view model. The field is passed by ref to
        /// InitChildEntityViewModel in InitializeData, and before that call it still holds null.
        /// </summary>
        public IDocumentViewModel Document { get { return document; } }
        private DocumentViewModel document;

        public long DocumentID
        {
            get => documentID;

            // Reference setter: besides the three backing fields, it hands the document child to
            // the helper, so the ID and the linked view model go through one call.
            // SetDocumentIDAsync is the variant that also takes an ApplicationEvent.
            set => SetPropertyValueReference(nameof(this.DocumentID), ref this.documentID, ref this.documentID_db, ref this.documentID_equal, document, value);
        }

        /// <summary>
        /// The same three fields (value, loaded copy, flag) are passed together to every helper in
        /// this class, never one on its own.
        /// </summary>
        private long documentID;
        private long documentID_db;
        private bool documentID_equal;

        public IPersonViewModel Person { get { return person; } }
        private PersonViewModel person;

        public long PersonID
        {
            get => personID;

            // Same pattern as DocumentID, paired with the person child view model.
            set => SetPropertyValueReference(nameof(this.PersonID), ref this.personID, ref this.personID_db, ref this.personID_equal, person, value);
        }

        private long personID;
        private long personID_db;
        private bool personID_equal;

        public IDocumentPersonRelationViewModel PersonRelation { get { return personRelation; } }
        private DocumentPersonRelationViewModel personRelation;

        public long? PersonRelationID
        {
            get => personRelationID;

            // PersonRelationID is the only nullable reference column here. It therefore uses the
            // Nullable helper variants in its setter, load, discard and async paths, and in
            // discard it receives the long? setter delegate instead of the long one.
            set => SetPropertyValueReferenceNullable(nameof(this.PersonRelationID), ref this.personRelationID, ref this.personRelationID_db, ref this.personRelationID_equal, personRelation, value);
        }

        private long? personRelationID;
        private long? personRelationID_db;
        private bool personRelationID_equal;

        public ITenantViewModel Tenant { get { return tenant; } }
        private TenantViewModel tenant;

        /// <summary>
        /// Overrides the base TenantID, so base-class code that reads TenantID gets this field, and
        /// writes through the base go through the tenant reference setter.
        /// </summary>
        public override long TenantID
        {
            get => tenantID;

            set => SetPropertyValueReference(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, tenant, value);
        }

        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;

        public DateTime DateCreate
        {
            get => dateCreate;

            // DateCreate, DateModify and RowVersion have no child view model, so they use
            // SetPropertyValue without a view model argument and have no async setter.
            set => SetPropertyValue(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
        }

        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private bool dateCreate_equal;

        public DateTime DateModify
        {
            get => dateModify;

            set => SetPropertyValue(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
        }

        private DateTime dateModify;
        private DateTime dateModify_db;
        private bool dateModify_equal;

        public long RowVersion
        {
            get => rowVersion;

            set => SetPropertyValue(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
        }

        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;

        //-----
        protected override void InitializeData(ApplicationEvent evt)
        {
            // The base runs first. Each following call names the factory type that builds the
            // child, passes the property name, and stores the result into the field through ref.
            base.InitializeData(evt);

            this.InitChildEntityViewModel<DocumentViewModel, DocumentViewModelFactory>(evt, nameof(Document), ref this.document);
            this.InitChildEntityViewModel<PersonViewModel, PersonViewModelFactory>(evt, nameof(Person), ref this.person);
            this.InitChildEntityViewModel<DocumentPersonRelationViewModel, DocumentPersonRelationViewModelFactory>(evt, nameof(PersonRelation), ref this.personRelation);
            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref this.tenant);
        }

        //-----
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            // The base reset runs before this class's columns are cleared, and the isNull argument
            // is passed on unchanged.
            base.ResetAllPropertiesToDefault(evt, isNull);

            // For each reference column, the ID triple is reset first and then the linked child is
            // reset with the same isNull flag. The three plain columns at the end only reset their
            // triple.
            this.SetPropertyValueDefault(nameof(this.DocumentID), ref this.documentID, ref this.documentID_db, ref this.documentID_equal);
            this.SetPropertyReferenceDefault(evt, document, isNull);
            this.SetPropertyValueDefault(nameof(this.PersonID), ref this.personID, ref this.personID_db, ref this.personID_equal);
            this.SetPropertyReferenceDefault(evt, person, isNull);
            this.SetPropertyValueDefault(nameof(this.PersonRelationID), ref this.personRelationID, ref this.personRelationID_db, ref this.personRelationID_equal);
            this.SetPropertyReferenceDefault(evt, personRelation, isNull);
            this.SetPropertyValueDefault(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.SetPropertyReferenceDefault(evt, tenant, isNull);
            this.SetPropertyValueDefault(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.SetPropertyValueDefault(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.SetPropertyValueDefault(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        //-----
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            // entityData is cast to IDocument_Person, and d supplies the incoming value for every
            // column below.
            var d = this.CastToEntityType<IDocument_Person>(entityData);

            // Reference columns pass queryParameterUpdater and their child along with the incoming
            // ID. The plain columns starting with DateCreate do not. forceFieldChange reaches
            // every call unchanged.
            this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.DocumentID), ref this.documentID, ref this.documentID_db, ref this.documentID_equal, document, d.DocumentID, forceFieldChange);
            this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.PersonID), ref this.personID, ref this.personID_db, ref this.personID_equal, person, d.PersonID, forceFieldChange);
            this.SetPropertyValueReferenceNullableDb(queryParameterUpdater, nameof(this.PersonRelationID), ref this.personRelationID, ref this.personRelationID_db, ref this.personRelationID_equal, personRelation, d.PersonRelationID, forceFieldChange);
            this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, tenant, d.TenantID, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, d.DateCreate, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, d.DateModify, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, d.RowVersion, forceFieldChange);
        }

        //-----
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            // The current value is passed by value and _db by ref, so only the stored copy and the
            // flag can change here. After this call the current value becomes the new baseline.
            this.AcceptPropertyValueChange(this.documentID, ref this.documentID_db, ref this.documentID_equal);
            this.AcceptPropertyValueChange(this.personID, ref this.personID_db, ref this.personID_equal);
            this.AcceptPropertyValueChange(this.personRelationID, ref this.personRelationID_db, ref this.personRelationID_equal);
            this.AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        //-----
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            // This runs in the opposite direction to accepting: _db is passed by value and the
            // current field by ref, so the stored copy can be written back into the current value.
            // Reference columns also receive the setter delegate and their child.
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.DocumentID), ref this.documentID, this.documentID_db, ref this.documentID_equal, document);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.PersonID), ref this.personID, this.personID_db, ref this.personID_equal, person);
            this.DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, nameof(this.PersonRelationID), ref this.personRelationID, this.personRelationID_db, ref this.personRelationID_equal, personRelation);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.TenantID), ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, tenant);
            // Plain columns discard without a delegate or child.
            this.DiscardPropertyValueChange(nameof(this.DateCreate), ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            this.DiscardPropertyValueChange(nameof(this.DateModify), ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            this.DiscardPropertyValueChange(nameof(this.RowVersion), ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
        }

        //-----
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            // Forwards to the base only; this class adds nothing of its own to unsubscribe.
            base.UnsubscribeAllTranslationObservers(evt);
        }

        //-----
        public override IEntity AsEntity()
        {
            // Returns the instance itself. The class implements IDocument_Person directly and
            // IEntity through the explicit ID member below.
            return this;
        }

        //-----
        public Task SetDocumentIDAsync(ApplicationEvent evt, long value)
        {
            // Async form of the DocumentID setter: it takes an ApplicationEvent and returns the
            // helper's Task, which the caller should await before relying on the new value.
            return this.SetPropertyValueReferenceAsync(evt, nameof(this.DocumentID), ref this.documentID, ref this.documentID_db, ref this.documentID_equal, document, value);
        }

        //-----
        public Task SetPersonIDAsync(ApplicationEvent evt, long value)
        {
            return this.SetPropertyValueReferenceAsync(evt, nameof(this.PersonID), ref this.personID, ref this.personID_db, ref this.personID_equal, person, value);
        }

        //-----
        public Task SetPersonRelationIDAsync(ApplicationEvent evt, long? value)
        {
            // Nullable async variant, matching the long? type of PersonRelationID.
            return this.SetPropertyValueReferenceNullableAsync(evt, nameof(this.PersonRelationID), ref this.personRelationID, ref this.personRelationID_db, ref this.personRelationID_equal, personRelation, value);
        }

        //-----
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return this.SetPropertyValueReferenceAsync(evt, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, tenant, value);
        }

        /// <summary>
        /// The explicit IEntity.ID routes get and set to base.ID, so code holding this object as
        /// IEntity sees the same ID as code holding it as EntityViewModel.
        /// </summary>
        long IEntity.ID { get => base.ID; set => base.ID = value; }
    }
}
