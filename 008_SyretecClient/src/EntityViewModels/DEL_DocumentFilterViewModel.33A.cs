/*
 * Keeps one DEL_DocumentFilter record as an editable view model built on EntityViewModel. Each
 * tracked column is a trio of fields (current value, _db copy, _equal flag), and every operation
 * hands that trio by ref to a base helper. InitializeData creates the DeletedItem and Tenant child
 * view models and six child lists. The two ID setters pass the matching child field to the
 * reference helper, and that field is null until InitializeData has run. Reset, load
 * (UpdateScalarDbProperties), accept and discard each walk the same eight columns in the same
 * order. The child lists are outside that cycle.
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
    public class DEL_DocumentFilterViewModel : EntityViewModel,
                                              IDEL_DocumentFilter,
                                              IDEL_DocumentFilterViewModel
    {
        /// <summary>
        /// Child view model for the referenced deleted item. It is assigned only through the ref in
        /// InitializeData, so before that call the getter, the ID setter and the reset, load and
        /// discard helpers all see null here.
        /// </summary>
        private DeletedItemViewModel deletedItem;
        /// <summary>
        /// Column pattern used for every scalar below. The first field is the value the properties
        /// read and write. The _db field is filled from entity data in UpdateScalarDbProperties and
        /// overwritten in AcceptAllPropertyChangesInternal. The _equal flag starts true before
        /// anything is set or loaded.
        /// </summary>
        private long deletedItemID;
        private long deletedItemID_db;
        private bool deletedItemID_equal = true;
        private TenantViewModel tenant;
        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal = true;
        /// <summary>
        /// Six child lists, each keyed by long. They have no _db or _equal fields and appear in
        /// none of the reset, load, accept or discard methods here, so those methods leave their
        /// contents alone.
        /// </summary>
        private EntityListViewModel<DEL_DocumentFilter_CategoryViewModel, DEL_DocumentFilter_CategoryViewModelFactory, IDEL_DocumentFilter_CategoryViewModel, long> categories;
        private EntityListViewModel<DEL_DocumentFilter_FileTypeViewModel, DEL_DocumentFilter_FileTypeViewModelFactory, IDEL_DocumentFilter_FileTypeViewModel, long> fileTypes;
        private EntityListViewModel<DEL_DocumentFilter_KeyWordViewModel, DEL_DocumentFilter_KeyWordViewModelFactory, IDEL_DocumentFilter_KeyWordViewModel, long> keyWords;
        private EntityListViewModel<DEL_DocumentFilter_KindViewModel, DEL_DocumentFilter_KindViewModelFactory, IDEL_DocumentFilter_KindViewModel, long> kinds;
        private EntityListViewModel<DEL_DocumentFilter_OrganizationViewModel, DEL_DocumentFilter_OrganizationViewModelFactory, IDEL_DocumentFilter_OrganizationViewModel, long> organizations;
        private EntityListViewModel<DEL_DocumentFilter_PersonViewModel, DEL_DocumentFilter_PersonViewModelFactory, IDEL_DocumentFilter_PersonViewModel, long> persons;
        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private bool dateCreate_equal = true;
        private DateTime? dateDocumentFrom;
        private DateTime? dateDocumentFrom_db;
        private bool dateDocumentFrom_equal = true;
        private DateTime? dateDocumentTo;
        private DateTime? dateDocumentTo_db;
        private bool dateDocumentTo_equal = true;
        private DateTime dateModify;
        private DateTime dateModify_db;
        private bool dateModify_equal = true;
        private String filePath;
        private String filePath_db;
        private bool filePath_equal = true;
        private Int64 rowVersion;
        private Int64 rowVersion_db;
        private bool rowVersion_equal = true;



        /// <summary>
        /// Passes the fixed entity name "DEL_DocumentFilter" to the protected constructor. A
        /// subclass can supply a different name by calling that constructor directly.
        /// </summary>
        public DEL_DocumentFilterViewModel(EntityPathes pathes)
          : this("DEL_DocumentFilter",
                pathes)
        {
        }

        protected DEL_DocumentFilterViewModel(String entityName,
                                      EntityPathes pathes)
          : base(entityName,
                pathes)
        {
        }

        public IDeletedItemViewModel DeletedItem
        {
            get
            {
                return this.deletedItem;
            }
        }

        public Int64 DeletedItemID
        {
            get
            {
                return this.deletedItemID;
            }
            set
            {
                // The ID and its child view model go to the reference helper in one call.
                // Assigning the ID before InitializeData therefore passes a null child.
                this.SetPropertyValueReference("DeletedItemID", ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, value);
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
        /// Overrides the base TenantID so that writes go through the same reference helper as
        /// DeletedItemID, paired with the tenant child view model.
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
        /// The list properties are read-only and typed as the interface. Callers work with the list
        /// contents, but the list instance itself can't be replaced through these properties.
        /// </summary>
        public IEntityListViewModel<IDEL_DocumentFilter_CategoryViewModel> Categories
        {
            get
            {
                return this.categories;
            }
        }

        public IEntityListViewModel<IDEL_DocumentFilter_FileTypeViewModel> FileTypes
        {
            get
            {
                return this.fileTypes;
            }
        }

        public IEntityListViewModel<IDEL_DocumentFilter_KeyWordViewModel> KeyWords
        {
            get
            {
                return this.keyWords;
            }
        }

        public IEntityListViewModel<IDEL_DocumentFilter_KindViewModel> Kinds
        {
            get
            {
                return this.kinds;
            }
        }

        public IEntityListViewModel<IDEL_DocumentFilter_OrganizationViewModel> Organizations
        {
            get
            {
                return this.organizations;
            }
        }

        public IEntityListViewModel<IDEL_DocumentFilter_PersonViewModel> Persons
        {
            get
            {
                return this.persons;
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

        /// <summary>
        /// Nullable, unlike DateCreate and DateModify, so null is a legal value that moves through
        /// the _db copy and flag like any other. This class does not compare DateDocumentFrom with
        /// DateDocumentTo, so no order between them is enforced here.
        /// </summary>
        public DateTime? DateDocumentFrom
        {
            get
            {
                return this.dateDocumentFrom;
            }
            set
            {
                this.SetPropertyValue<DateTime?>("DateDocumentFrom", ref this.dateDocumentFrom, ref this.dateDocumentFrom_db, ref this.dateDocumentFrom_equal, value);
            }
        }

        public DateTime? DateDocumentTo
        {
            get
            {
                return this.dateDocumentTo;
            }
            set
            {
                this.SetPropertyValue<DateTime?>("DateDocumentTo", ref this.dateDocumentTo, ref this.dateDocumentTo_db, ref this.dateDocumentTo_equal, value);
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

        public String FilePath
        {
            get
            {
                return this.filePath;
            }
            set
            {
                this.SetPropertyValue<String>("FilePath", ref this.filePath, ref this.filePath_db, ref this.filePath_equal, value);
            }
        }

        /// <summary>
        /// Tracked like the other columns. Nothing in this class increments or checks it; it is
        /// only set, loaded, reset, accepted or discarded.
        /// </summary>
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
        /// Builds the object graph in three steps: base data, then the two single child view
        /// models, then the six child lists. Each result is written into its field through ref. The
        /// reference setters, reset, load and discard all pass these fields, so if they run before
        /// this method they receive null children.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            this.InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, "DeletedItem", ref this.deletedItem);

            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);

            // For each list, the string names the child property. The three generic arguments
            // choose the view model, its factory and the exposed interface, and they must match
            // the field's declared EntityListViewModel type for the ref to compile.
            this.InitChildEntityListViewModel<DEL_DocumentFilter_CategoryViewModel, DEL_DocumentFilter_CategoryViewModelFactory, IDEL_DocumentFilter_CategoryViewModel>(evt, "Categories", ref this.categories);
            this.InitChildEntityListViewModel<DEL_DocumentFilter_FileTypeViewModel, DEL_DocumentFilter_FileTypeViewModelFactory, IDEL_DocumentFilter_FileTypeViewModel>(evt, "FileTypes", ref this.fileTypes);
            this.InitChildEntityListViewModel<DEL_DocumentFilter_KeyWordViewModel, DEL_DocumentFilter_KeyWordViewModelFactory, IDEL_DocumentFilter_KeyWordViewModel>(evt, "KeyWords", ref this.keyWords);
            this.InitChildEntityListViewModel<DEL_DocumentFilter_KindViewModel, DEL_DocumentFilter_KindViewModelFactory, IDEL_DocumentFilter_KindViewModel>(evt, "Kinds", ref this.kinds);
            this.InitChildEntityListViewModel<DEL_DocumentFilter_OrganizationViewModel, DEL_DocumentFilter_OrganizationViewModelFactory, IDEL_DocumentFilter_OrganizationViewModel>(evt, "Organizations", ref this.organizations);
            this.InitChildEntityListViewModel<DEL_DocumentFilter_PersonViewModel, DEL_DocumentFilter_PersonViewModelFactory, IDEL_DocumentFilter_PersonViewModel>(evt, "Persons", ref this.persons);
        }

        /// <summary>
        /// The base resets its own state first, then every tracked column is returned to its
        /// default. SetPropertyValueDefault takes no value argument, and isNull is never passed to
        /// it. Only the two reference children receive isNull.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            this.SetPropertyValueDefault<Int64>("DeletedItemID", ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal);
            // Each reference column is reset as a pair: the ID trio first, then its child view
            // model together with isNull.
            this.SetPropertyReferenceDefault(evt, this.deletedItem, isNull);

            this.SetPropertyValueDefault<Int64>("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);

            this.SetPropertyValueDefault<DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.SetPropertyValueDefault<DateTime?>("DateDocumentFrom", ref this.dateDocumentFrom, ref this.dateDocumentFrom_db, ref this.dateDocumentFrom_equal);
            this.SetPropertyValueDefault<DateTime?>("DateDocumentTo", ref this.dateDocumentTo, ref this.dateDocumentTo_db, ref this.dateDocumentTo_equal);
            this.SetPropertyValueDefault<DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.SetPropertyValueDefault<String>("FilePath", ref this.filePath, ref this.filePath_db, ref this.filePath_equal);
            this.SetPropertyValueDefault<Int64>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);

        }


        /// <summary>
        /// Copies column values from loaded entity data into the tracked fields. The base runs
        /// first. entityData is then cast to IDEL_DocumentFilter once, and every column is read
        /// from that single result. forceFieldChange is passed unchanged to each helper.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, Syretec.Database.IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            var entity = this.CastToEntityType<IDEL_DocumentFilter>(entityData);

            // Reference columns also receive queryParameterUpdater and their child view model, so
            // a loaded ID travels with the child it belongs to. The plain columns below receive
            // neither.
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "DeletedItemID", ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, entity.DeletedItemID, forceFieldChange);
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, entity.TenantID, forceFieldChange);

            this.SetPropertyValueDB<DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, entity.DateCreate, forceFieldChange);
            this.SetPropertyValueDB<DateTime?>("DateDocumentFrom", ref this.dateDocumentFrom, ref this.dateDocumentFrom_db, ref this.dateDocumentFrom_equal, entity.DateDocumentFrom, forceFieldChange);
            this.SetPropertyValueDB<DateTime?>("DateDocumentTo", ref this.dateDocumentTo, ref this.dateDocumentTo_db, ref this.dateDocumentTo_equal, entity.DateDocumentTo, forceFieldChange);
            this.SetPropertyValueDB<DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, entity.DateModify, forceFieldChange);
            this.SetPropertyValueDB<String>("FilePath", ref this.filePath, ref this.filePath_db, ref this.filePath_equal, entity.FilePath, forceFieldChange);
            this.SetPropertyValueDB<Int64>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, entity.RowVersion, forceFieldChange);

        }

        /// <summary>
        /// Turns the current values into the new baseline. Each helper gets the current value by
        /// value and the _db field and flag by ref, so it can write only those two. Example: if
        /// FilePath was edited to a new string, this call can change only filePath_db and
        /// filePath_equal, and the edited string stays in filePath.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();


            this.AcceptPropertyValueChange<Int64>(this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal);
            this.AcceptPropertyValueChange<Int64>(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.AcceptPropertyValueChange<DateTime>(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.AcceptPropertyValueChange<DateTime?>(this.dateDocumentFrom, ref this.dateDocumentFrom_db, ref this.dateDocumentFrom_equal);
            this.AcceptPropertyValueChange<DateTime?>(this.dateDocumentTo, ref this.dateDocumentTo_db, ref this.dateDocumentTo_equal);
            this.AcceptPropertyValueChange<DateTime>(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.AcceptPropertyValueChange<String>(this.filePath, ref this.filePath_db, ref this.filePath_equal);
            this.AcceptPropertyValueChange<Int64>(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
        }

        /// <summary>
        /// The reverse of accept. Each helper gets the _db value by value and the current field and
        /// flag by ref, so only the current value and flag can change while the _db copy stays as
        /// it is. The two reference IDs also receive referencePropertyValueSetter and their child
        /// view model.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, Int64> referencePropertyValueSetter, Action<EntityViewModel, Int64?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DeletedItemID", ref this.deletedItemID, this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem);
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            this.DiscardPropertyValueChange<DateTime>("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            this.DiscardPropertyValueChange<DateTime?>("DateDocumentFrom", ref this.dateDocumentFrom, this.dateDocumentFrom_db, ref this.dateDocumentFrom_equal);
            this.DiscardPropertyValueChange<DateTime?>("DateDocumentTo", ref this.dateDocumentTo, this.dateDocumentTo_db, ref this.dateDocumentTo_equal);
            this.DiscardPropertyValueChange<DateTime>("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            this.DiscardPropertyValueChange<String>("FilePath", ref this.filePath, this.filePath_db, ref this.filePath_equal);
            this.DiscardPropertyValueChange<Int64>("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);

        }


        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }


        #region AsEntity

        /// <summary>
        /// The class itself implements the entity interface, so the view model hands itself out as
        /// the entity instead of building a separate object.
        /// </summary>
        public override Syretec.Database.IEntity AsEntity()
        {
            return this;
        }

        #endregion
        #region SetIDAsync

        /// <summary>
        /// Awaitable form of the DeletedItemID setter that also takes an ApplicationEvent. It is
        /// not marked async and returns the helper's Task directly. C# allows no ref parameters in
        /// async methods or lambdas, so any writes through these field refs finish before the Task
        /// is returned.
        /// </summary>
        public Task SetDeletedItemIDAsync(ApplicationEvent evt, Int64 value)
        {
            return this.SetPropertyValueReferenceAsync(evt, "DeletedItemID", ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, value);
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
