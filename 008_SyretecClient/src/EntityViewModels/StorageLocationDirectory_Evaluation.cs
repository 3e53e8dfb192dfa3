/*
 * Presents one storage-location-directory evaluation record to the client as a bindable view
 * model, and registers a factory so the composition container can create it by entity name. Every
 * column is held as three fields: the current value, a _db copy and an _equal flag. Every property
 * setter, load, reset, accept and discard step passes that triple by ref to a base EntityViewModel
 * helper. Seven columns are references to other entities. Each also has a child view model, filled
 * in InitializeData and handed to the helpers alongside its ID. Each protected override calls its
 * base version first and then handles this entity's columns.
 */
using System;
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.Standard;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Communication;
using Syretec.Database.Connection;
using Syretec.Database.Model;
using Syretec.Database.Relation;
using Syretec.Database.Relation.Sorting;
using Syretec.Database.Relation.Filtering._1;
using Syretec.Client;
using Syretec.Client.Database;
using Syretec.Client.Database.EntityCommunication;
using Syretec.Client.Database.EntityReferences;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.Client.Communication.Standard;
using Syretec.Database.Entities;
using Syretec.Database.Entities.DependentObjects;
using Syretec.Database.Entities.References;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Marked for container discovery. The class adds only the entity-name registration and the
    /// construction of StorageLocationDirectory_EvaluationViewModel to its generic base.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class StorageLocationDirectory_EvaluationViewModelFactory : EntityViewModelFactoryBase<StorageLocationDirectory_EvaluationViewModel>
    {
        /// <summary>
        /// Attribute-marked static entry point that receives the registration container. It
        /// registers nothing but this one factory.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Keys the factory by the database entity's ENTITY_NAME constant rather than by a
            // literal, so the registration name follows that constant.
            c.RegisterEntityViewModelFactory<StorageLocationDirectory_EvaluationViewModelFactory>(Syretec.Database.Entities.StorageLocationDirectory_Evaluation.ENTITY_NAME);
        }
        /// <summary>
        /// Builds a new view model on every call from the given paths; no instance is cached or
        /// shared. The child view model fields are not assigned by this class's constructor, only
        /// through InitChildEntityViewModel in InitializeData.
        /// </summary>
        public override StorageLocationDirectory_EvaluationViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new StorageLocationDirectory_EvaluationViewModel(pathes);
        }
    }
    /// <summary>
    /// Represents a document evaluation entity with various properties related to document classification and metadata.
    /// This class extends the functionality of the base entity view model, implementing specific properties for
    /// managing evaluation data in a document management context.
    /// </summary>
    public class StorageLocationDirectory_EvaluationViewModel : EntityViewModel, IStorageLocationDirectory_Evaluation, IStorageLocationDirectory_EvaluationViewModel
    {
        #region Member Variables

        
        /// <summary>
        /// Each column is a triple: the value the property exposes, a _db copy and an _equal flag.
        /// The helpers take the copy and the flag by ref, so a helper may rewrite all three. A
        /// reference column adds a child view model field like this one, which the navigation
        /// property returns and which the ID helpers receive alongside the ID.
        /// </summary>
        private CategoryViewModel _documentCategory;
        /// <summary>
        /// Nullable, so the five document references may be empty. They go through the ...Nullable
        /// helpers, while the two long references further down use the non-nullable variants.
        /// </summary>
        private long? _documentCategoryID; 
        /// <summary>
        /// Written by the helpers through ref in the setters, in UpdateScalarDbProperties and in
        /// AcceptAllPropertyChangesInternal. DiscardAllPropertyChangesInternal only reads it,
        /// passing it by value.
        /// </summary>
        private long? _documentCategoryID_db; 
        /// <summary>
        /// Flag passed by ref to every helper for this column, including accept and discard, so any
        /// of them may change it.
        /// </summary>
        private bool _documentCategoryID_equal;
        
        private KeyWordViewModel _documentKeyWord;
        private long? _documentKeyWordID; 
        private long? _documentKeyWordID_db; 
        private bool _documentKeyWordID_equal;
        
        private DocumentKindViewModel _documentKind;
        private long? _documentKindID; 
        private long? _documentKindID_db; 
        private bool _documentKindID_equal;
        
        private OrganizationViewModel _documentOrganization;
        private long? _documentOrganizationID; 
        private long? _documentOrganizationID_db; 
        private bool _documentOrganizationID_equal;
        
        private PersonViewModel _documentPerson;
        private long? _documentPersonID; 
        private long? _documentPersonID_db; 
        private bool _documentPersonID_equal;
        
        private StorageLocationDirectoryViewModel _storageLocationDirectory;
        /// <summary>
        /// Plain long, so this reference has no empty state. It uses SetPropertyValueReference,
        /// SetPropertyValueReferenceDb and DiscardReferencePropertyValueChange instead of the
        /// Nullable variants.
        /// </summary>
        private long _storageLocationDirectoryID; 
        private long _storageLocationDirectoryID_db; 
        private bool _storageLocationDirectoryID_equal;
        
        private TenantViewModel _tenant;
        /// <summary>
        /// Also a non-nullable reference. Its property overrides the base TenantID, so base-class
        /// code that reads or writes TenantID reaches this field through virtual dispatch.
        /// </summary>
        private long _tenantID; 
        private long _tenantID_db; 
        private bool _tenantID_equal;
        
        /// <summary>
        /// Scalar columns keep the same triple without a child view model, and they are handled by
        /// the generic SetPropertyValue&lt;T&gt; helper family.
        /// </summary>
        private DateTime _dateCreate ; 
        private DateTime _dateCreate_db ; 
        private bool _dateCreate_equal ;
        private DateTime _dateModify ; 
        private DateTime _dateModify_db ; 
        private bool _dateModify_equal ;
        private EvaluationExpressionType _evaluationType ; 
        private EvaluationExpressionType _evaluationType_db ; 
        private bool _evaluationType_equal ;
        private string _expression ; 
        private string _expression_db ; 
        private bool _expression_equal ;
        private int _position ; 
        private int _position_db ; 
        private bool _position_equal ;
        /// <summary>
        /// Handled exactly like the other scalars: it is set from loaded entity data and accepted
        /// or discarded with them. Nothing in this class computes or increments it.
        /// </summary>
        private long _rowVersion ; 
        private long _rowVersion_db ; 
        private bool _rowVersion_equal ;
        #endregion Member Variables

        #region Constructors

        /// <summary>
        /// Passes the literal entity name to the protected constructor. This is the constructor the
        /// factory uses.
        /// </summary>
        public StorageLocationDirectory_EvaluationViewModel(EntityPathes pathes) : this("StorageLocationDirectory_Evaluation", pathes)
        {
        }
        /// <summary>
        /// Lets a subclass supply its own entity name while reusing all the column handling in this
        /// class.
        /// </summary>
        protected StorageLocationDirectory_EvaluationViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // Every equality flag starts true, so a newly built view model starts with no column
            // flagged as differing before any value is set or loaded.
            _documentCategoryID_equal = true;
            _documentKeyWordID_equal = true;
            _documentKindID_equal = true;
            _documentOrganizationID_equal = true;
            _documentPersonID_equal = true;
            _storageLocationDirectoryID_equal = true;
            _tenantID_equal = true;
            _dateCreate_equal = true;
            _dateModify_equal = true;
            _evaluationType_equal = true;
            _expression_equal = true;
            _position_equal = true;
            _rowVersion_equal = true;

        }

        #endregion Constructors

        #region Properties
        
        /// <summary>
        /// Gets the category associated with the document evaluation.
        /// </summary>
        /// <value>An instance of ICategoryViewModel representing the document category; it may be null if no category is assigned.</value>
        /// <remarks>
        /// This property provides access to the category of the document, allowing for classification and organization of documents within the system.
        /// </remarks>
        public ICategoryViewModel DocumentCategory
        {
            // Returns the child view model field as it is. This class assigns the field only
            // through InitChildEntityViewModel in InitializeData, and the getter itself never
            // loads data.
            get
            {
                return _documentCategory;
            }
        }
    
        /// <summary>
        /// Gets or sets the DocumentCategoryID
        /// </summary>
        public long? DocumentCategoryID
        {
            // Returns the field directly, without a lookup. After a load, the value is whatever
            // UpdateScalarDbProperties wrote into it.
            get
            {
                return _documentCategoryID;
            }
            // Routes the new ID through the nullable reference helper together with the child view
            // model, so the ID and the object behind DocumentCategory reach the helper in one
            // call. There is no setter for the child object itself.
            set
            {
                base.SetPropertyValueReferenceNullable("DocumentCategoryID", ref _documentCategoryID, ref _documentCategoryID_db, ref _documentCategoryID_equal, (EntityViewModel)_documentCategory, value);
            }
        }
        
        /// <summary>
        /// Gets the key word associated with the document evaluation.
        /// </summary>
        /// <value>An instance of <see cref="IKeyWordViewModel"/> representing the key word for the document.</value>
        /// <remarks>
        ///     <para>
        ///         This property provides access to the key word that may be assigned to the document evaluation.
        ///     </para>
        ///     <para>
        ///         The key word is represented by an object that implements the <see cref="IKeyWordViewModel"/>
        ///         interface, allowing for various operations and data bindings within the context of document management.
        ///     </para>
        /// </remarks>
        public IKeyWordViewModel DocumentKeyWord
        {
            get
            {
                return _documentKeyWord;
            }
        }
    
        /// <summary>
        /// Gets or sets the DocumentKeyWordID
        /// </summary>
        public long? DocumentKeyWordID
        {
            get
            {
                return _documentKeyWordID;
            }
            set
            {
                // Same nullable reference path as DocumentCategoryID, with the key word child view
                // model passed in its place.
                base.SetPropertyValueReferenceNullable("DocumentKeyWordID", ref _documentKeyWordID, ref _documentKeyWordID_db, ref _documentKeyWordID_equal, (EntityViewModel)_documentKeyWord, value);
            }
        }
        
        /// <summary>
        /// Gets the document kind associated with this document evaluation.
        /// This property provides access to the kind of document being evaluated, which can be used for
        /// categorization, filtering, and display purposes within the document management system.
        /// </summary>
        /// <value>An instance of IDocumentKindViewModel representing the kind of document.</value>
        public IDocumentKindViewModel DocumentKind
        {
            get
            {
                return _documentKind;
            }
        }
    
        /// <summary>
        /// Gets or sets the DocumentKindID
        /// </summary>
        public long? DocumentKindID
        {
            get
            {
                return _documentKindID;
            }
            set
            {
                // Nullable reference setter; a null value is accepted by the long? parameter and
                // passed through unchanged.
                base.SetPropertyValueReferenceNullable("DocumentKindID", ref _documentKindID, ref _documentKindID_db, ref _documentKindID_equal, (EntityViewModel)_documentKind, value);
            }
        }
        
        /// <summary>
        /// Gets the organization associated with the document evaluation.
        /// </summary>
        /// <value>
        /// The organization linked to the document evaluation, represented as an <see cref="IOrganizationViewModel"/>.
        /// This property provides access to the organization's details and allows for interaction with its associated data.
        /// </value>
        /// <remarks>
        /// This property is useful for retrieving and displaying information about the organization that the document evaluation pertains to.
        /// </remarks>
        public IOrganizationViewModel DocumentOrganization
        {
            get
            {
                return _documentOrganization;
            }
        }
    
        /// <summary>
        /// Gets or sets the DocumentOrganizationID
        /// </summary>
        public long? DocumentOrganizationID
        {
            get
            {
                return _documentOrganizationID;
            }
            set
            {
                base.SetPropertyValueReferenceNullable("DocumentOrganizationID", ref _documentOrganizationID, ref _documentOrganizationID_db, ref _documentOrganizationID_equal, (EntityViewModel)_documentOrganization, value);
            }
        }
        
        /// <summary>
        /// Gets the person associated with the document evaluation.
        /// </summary>
        /// <value>
        /// An instance of IPersonViewModel representing the person, or null if there is no associated person.
        /// </value>
        public IPersonViewModel DocumentPerson
        {
            get
            {
                return _documentPerson;
            }
        }
    
        /// <summary>
        /// Gets or sets the DocumentPersonID
        /// </summary>
        public long? DocumentPersonID
        {
            get
            {
                return _documentPersonID;
            }
            set
            {
                // Same pattern for the person reference: the ID, its _db copy and flag, and the
                // current _documentPerson field go to the nullable helper.
                base.SetPropertyValueReferenceNullable("DocumentPersonID", ref _documentPersonID, ref _documentPersonID_db, ref _documentPersonID_equal, (EntityViewModel)_documentPerson, value);
            }
        }
        
        /// <summary>
        /// Gets the StorageLocationDirectory associated with the document evaluation.
        /// </summary>
        /// <value>
        /// An instance of IStorageLocationDirectoryViewModel representing the storage location directory.
        /// This property provides access to manage and retrieve information about where the document is
        /// stored within the system's hierarchy.
        /// </value>
        public IStorageLocationDirectoryViewModel StorageLocationDirectory
        {
            get
            {
                return _storageLocationDirectory;
            }
        }
    
        /// <summary>
        /// Gets or sets the StorageLocationDirectoryID
        /// </summary>
        public long StorageLocationDirectoryID
        {
            get
            {
                return _storageLocationDirectoryID;
            }
            // Non-nullable counterpart of the document reference setters.
            // SetPropertyValueReference takes a long, and the child field is read at call time, so
            // the helper receives whichever child view model is assigned at that moment.
            set
            {
                base.SetPropertyValueReference("StorageLocationDirectoryID", ref _storageLocationDirectoryID, ref _storageLocationDirectoryID_db, ref _storageLocationDirectoryID_equal, (EntityViewModel)_storageLocationDirectory, value);
            }
        }
        
        /// <summary>
        /// Gets the Tenant associated with the document evaluation.
        /// </summary>
        /// <remarks>
        /// The Tenant property provides access to the organization or entity that owns
        /// the document management evaluation. This is useful for retrieving information
        /// about the tenant's settings or related resources.
        /// </remarks>
        public ITenantViewModel Tenant
        {
            get
            {
                return _tenant;
            }
        }
    
        /// <summary>
        /// Gets or sets the TenantID
        /// </summary>
        public override long TenantID
        {
            get
            {
                return _tenantID;
            }
            // Because this overrides the base TenantID, a tenant change made through a base-typed
            // reference also goes through this reference helper and updates _tenantID along with
            // its _db and _equal fields.
            set
            {
                base.SetPropertyValueReference("TenantID", ref _tenantID, ref _tenantID_db, ref _tenantID_equal, (EntityViewModel)_tenant, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the DateCreate
        /// </summary>
        public DateTime DateCreate
        {
            get
            {
                return _dateCreate;
            }
            // Scalar setter: SetPropertyValue<T> gets the property name and the triple, but no
            // child view model and no event.
            set
            {
                base.SetPropertyValue<DateTime>("DateCreate", ref _dateCreate, ref _dateCreate_db, ref _dateCreate_equal, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the DateModify
        /// </summary>
        public DateTime DateModify
        {
            get
            {
                return _dateModify;
            }
            set
            {
                base.SetPropertyValue<DateTime>("DateModify", ref _dateModify, ref _dateModify_db, ref _dateModify_equal, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the EvaluationType
        /// </summary>
        public EvaluationExpressionType EvaluationType
        {
            get
            {
                return _evaluationType;
            }
            set
            {
                base.SetPropertyValue<EvaluationExpressionType>("EvaluationType", ref _evaluationType, ref _evaluationType_db, ref _evaluationType_equal, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the Expression
        /// </summary>
        public string Expression
        {
            get
            {
                return _expression;
            }
            set
            {
                base.SetPropertyValue<string>("Expression", ref _expression, ref _expression_db, ref _expression_equal, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the Position
        /// </summary>
        public int Position
        {
            get
            {
                return _position;
            }
            // Same generic scalar path with int as the type argument.
            set
            {
                base.SetPropertyValue<int>("Position", ref _position, ref _position_db, ref _position_equal, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the RowVersion
        /// </summary>
        public long RowVersion
        {
            get
            {
                return _rowVersion;
            }
            // The setter is public, so callers may assign RowVersion like any other column, and it
            // is tracked through the same triple.
            set
            {
                base.SetPropertyValue<long>("RowVersion", ref _rowVersion, ref _rowVersion_db, ref _rowVersion_equal, value);
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Fills the seven child view model fields by ref through InitChildEntityViewModel, each
        /// with the child's view model type and its factory type, forwarding the event unchanged.
        /// The string is the navigation name, for example "DocumentCategory", not the ID column
        /// name "DocumentCategoryID".
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            // The base data goes first, so whatever the base sets up is in place before the child
            // view models are filled in.
            base.InitializeData(evt);
            
            // initialize reference DocumentCategoryID
            base.InitChildEntityViewModel<CategoryViewModel, CategoryViewModelFactory>(evt, "DocumentCategory", ref _documentCategory);
            // initialize reference DocumentKeyWordID
            base.InitChildEntityViewModel<KeyWordViewModel, KeyWordViewModelFactory>(evt, "DocumentKeyWord", ref _documentKeyWord);
            // initialize reference DocumentKindID
            base.InitChildEntityViewModel<DocumentKindViewModel, DocumentKindViewModelFactory>(evt, "DocumentKind", ref _documentKind);
            // initialize reference DocumentOrganizationID
            base.InitChildEntityViewModel<OrganizationViewModel, OrganizationViewModelFactory>(evt, "DocumentOrganization", ref _documentOrganization);
            // initialize reference DocumentPersonID
            base.InitChildEntityViewModel<PersonViewModel, PersonViewModelFactory>(evt, "DocumentPerson", ref _documentPerson);
            // initialize reference StorageLocationDirectoryID
            base.InitChildEntityViewModel<StorageLocationDirectoryViewModel, StorageLocationDirectoryViewModelFactory>(evt, "StorageLocationDirectory", ref _storageLocationDirectory);
            // initialize reference TenantID
            base.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref _tenant);
            
        }

        /// <summary>
        /// Returns every column to its default through SetPropertyValueDefault&lt;T&gt;. For the
        /// seven references it also resets the child view model through
        /// SetPropertyReferenceDefault, with the caller's event and isNull flag. The scalar resets
        /// receive neither the event nor isNull.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);
            
            // reference DocumentCategoryID
            base.SetPropertyValueDefault<long?>("DocumentCategoryID", ref _documentCategoryID, ref _documentCategoryID_db, ref _documentCategoryID_equal);
            // The ID is reset before its child view model, and each ID and child pair is kept
            // together. The scalars follow after all seven pairs.
            base.SetPropertyReferenceDefault(evt, _documentCategory, isNull);
            
            // reference DocumentKeyWordID
            base.SetPropertyValueDefault<long?>("DocumentKeyWordID", ref _documentKeyWordID, ref _documentKeyWordID_db, ref _documentKeyWordID_equal);
            base.SetPropertyReferenceDefault(evt, _documentKeyWord, isNull);
            
            // reference DocumentKindID
            base.SetPropertyValueDefault<long?>("DocumentKindID", ref _documentKindID, ref _documentKindID_db, ref _documentKindID_equal);
            base.SetPropertyReferenceDefault(evt, _documentKind, isNull);
            
            // reference DocumentOrganizationID
            base.SetPropertyValueDefault<long?>("DocumentOrganizationID", ref _documentOrganizationID, ref _documentOrganizationID_db, ref _documentOrganizationID_equal);
            base.SetPropertyReferenceDefault(evt, _documentOrganization, isNull);
            
            // reference DocumentPersonID
            base.SetPropertyValueDefault<long?>("DocumentPersonID", ref _documentPersonID, ref _documentPersonID_db, ref _documentPersonID_equal);
            base.SetPropertyReferenceDefault(evt, _documentPerson, isNull);
            
            // reference StorageLocationDirectoryID
            base.SetPropertyValueDefault<long>("StorageLocationDirectoryID", ref _storageLocationDirectoryID, ref _storageLocationDirectoryID_db, ref _storageLocationDirectoryID_equal);
            base.SetPropertyReferenceDefault(evt, _storageLocationDirectory, isNull);
            
            // reference TenantID
            base.SetPropertyValueDefault<long>("TenantID", ref _tenantID, ref _tenantID_db, ref _tenantID_equal);
            // The tenant reference resets last among the references, with the same event and
            // isNull as the others.
            base.SetPropertyReferenceDefault(evt, _tenant, isNull);
            
            // The type argument selects the default per column. The nullable references above use
            // long?, while StorageLocationDirectoryID and TenantID use long.
            base.SetPropertyValueDefault<DateTime>("DateCreate", ref _dateCreate, ref _dateCreate_db, ref _dateCreate_equal);
            base.SetPropertyValueDefault<DateTime>("DateModify", ref _dateModify, ref _dateModify_db, ref _dateModify_equal);
            base.SetPropertyValueDefault<EvaluationExpressionType>("EvaluationType", ref _evaluationType, ref _evaluationType_db, ref _evaluationType_equal);
            base.SetPropertyValueDefault<string>("Expression", ref _expression, ref _expression_db, ref _expression_equal);
            base.SetPropertyValueDefault<int>("Position", ref _position, ref _position_db, ref _position_equal);
            base.SetPropertyValueDefault<long>("RowVersion", ref _rowVersion, ref _rowVersion_db, ref _rowVersion_equal);
        }
        
        /// <summary>
        /// Copies one loaded entity record into this view model. The record is cast once to
        /// IStorageLocationDirectory_Evaluation, then every column goes through its ...Db helper
        /// with the loaded value and forceFieldChange. Only the seven reference helpers get
        /// queryParameterUpdater and their child view model; the scalar helpers receive neither.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
            
            // Cast once and reused for all thirteen column reads that follow.
            var entityDataTyped = base.CastToEntityType<IStorageLocationDirectory_Evaluation>(entityData);
            
            // The nullable reference columns pass the loaded long? straight through, together with
            // the child view model, as in the property setters.
            base.SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DocumentCategoryID", ref _documentCategoryID, ref _documentCategoryID_db, ref _documentCategoryID_equal, _documentCategory, entityDataTyped.DocumentCategoryID, forceFieldChange);
            base.SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DocumentKeyWordID", ref _documentKeyWordID, ref _documentKeyWordID_db, ref _documentKeyWordID_equal, _documentKeyWord, entityDataTyped.DocumentKeyWordID, forceFieldChange);
            base.SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DocumentKindID", ref _documentKindID, ref _documentKindID_db, ref _documentKindID_equal, _documentKind, entityDataTyped.DocumentKindID, forceFieldChange);
            base.SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DocumentOrganizationID", ref _documentOrganizationID, ref _documentOrganizationID_db, ref _documentOrganizationID_equal, _documentOrganization, entityDataTyped.DocumentOrganizationID, forceFieldChange);
            base.SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DocumentPersonID", ref _documentPersonID, ref _documentPersonID_db, ref _documentPersonID_equal, _documentPerson, entityDataTyped.DocumentPersonID, forceFieldChange);
            // StorageLocationDirectoryID and TenantID use the non-nullable Db helper, matching
            // their long fields.
            base.SetPropertyValueReferenceDb(queryParameterUpdater, "StorageLocationDirectoryID", ref _storageLocationDirectoryID, ref _storageLocationDirectoryID_db, ref _storageLocationDirectoryID_equal, _storageLocationDirectory, entityDataTyped.StorageLocationDirectoryID, forceFieldChange);
            base.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref _tenantID, ref _tenantID_db, ref _tenantID_equal, _tenant, entityDataTyped.TenantID, forceFieldChange);
            // The scalar columns use SetPropertyValueDB, spelled with a capital DB, unlike the
            // reference helpers' Db. It is called without the query parameter updater.
            base.SetPropertyValueDB<DateTime>("DateCreate", ref _dateCreate, ref _dateCreate_db, ref _dateCreate_equal, entityDataTyped.DateCreate, forceFieldChange);
            base.SetPropertyValueDB<DateTime>("DateModify", ref _dateModify, ref _dateModify_db, ref _dateModify_equal, entityDataTyped.DateModify, forceFieldChange);
            base.SetPropertyValueDB<EvaluationExpressionType>("EvaluationType", ref _evaluationType, ref _evaluationType_db, ref _evaluationType_equal, entityDataTyped.EvaluationType, forceFieldChange);
            base.SetPropertyValueDB<string>("Expression", ref _expression, ref _expression_db, ref _expression_equal, entityDataTyped.Expression, forceFieldChange);
            base.SetPropertyValueDB<int>("Position", ref _position, ref _position_db, ref _position_equal, entityDataTyped.Position, forceFieldChange);
            base.SetPropertyValueDB<long>("RowVersion", ref _rowVersion, ref _rowVersion_db, ref _rowVersion_equal, entityDataTyped.RowVersion, forceFieldChange);
           
        }

        /// <summary>
        /// Makes the current values the new baseline. Each call receives the current value by value
        /// and the _db copy and _equal flag by ref, so only those two can be rewritten here.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();
            // IDs only: accepting does not pass _documentCategory or any other child view model.
            base.AcceptPropertyValueChange<long?>(_documentCategoryID, ref _documentCategoryID_db, ref _documentCategoryID_equal);
            base.AcceptPropertyValueChange<long?>(_documentKeyWordID, ref _documentKeyWordID_db, ref _documentKeyWordID_equal);
            base.AcceptPropertyValueChange<long?>(_documentKindID, ref _documentKindID_db, ref _documentKindID_equal);
            base.AcceptPropertyValueChange<long?>(_documentOrganizationID, ref _documentOrganizationID_db, ref _documentOrganizationID_equal);
            base.AcceptPropertyValueChange<long?>(_documentPersonID, ref _documentPersonID_db, ref _documentPersonID_equal);
            // The two required references use the long type argument; the handling is otherwise
            // identical to the nullable ones.
            base.AcceptPropertyValueChange<long>(_storageLocationDirectoryID, ref _storageLocationDirectoryID_db, ref _storageLocationDirectoryID_equal);
            base.AcceptPropertyValueChange<long>(_tenantID, ref _tenantID_db, ref _tenantID_equal);
            
            // The scalars are accepted after the references. Each call receives only its own
            // column's fields, so no column's accept depends on another's.
            base.AcceptPropertyValueChange<DateTime>(_dateCreate, ref _dateCreate_db, ref _dateCreate_equal);
            base.AcceptPropertyValueChange<DateTime>(_dateModify, ref _dateModify_db, ref _dateModify_equal);
            base.AcceptPropertyValueChange<EvaluationExpressionType>(_evaluationType, ref _evaluationType_db, ref _evaluationType_equal);
            base.AcceptPropertyValueChange<string>(_expression, ref _expression_db, ref _expression_equal);
            base.AcceptPropertyValueChange<int>(_position, ref _position_db, ref _position_equal);
            base.AcceptPropertyValueChange<long>(_rowVersion, ref _rowVersion_db, ref _rowVersion_equal);
        }

        /// <summary>
        /// Mirror of AcceptAllPropertyChangesInternal: here the _db copy is passed by value and the
        /// current value by ref, so the current value and the flag are what may be rewritten. The
        /// references also get their child view model and a setter delegate from the caller: the
        /// long one for the two required references and the long? one for the five optional ones.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
            
            // The nullable references take nullableReferencePropertyValueSetter, whose ID
            // parameter is long?.
            base.DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DocumentCategoryID", ref _documentCategoryID, _documentCategoryID_db, ref _documentCategoryID_equal, _documentCategory);
            base.DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DocumentKeyWordID", ref _documentKeyWordID, _documentKeyWordID_db, ref _documentKeyWordID_equal, _documentKeyWord);
            base.DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DocumentKindID", ref _documentKindID, _documentKindID_db, ref _documentKindID_equal, _documentKind);
            base.DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DocumentOrganizationID", ref _documentOrganizationID, _documentOrganizationID_db, ref _documentOrganizationID_equal, _documentOrganization);
            base.DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DocumentPersonID", ref _documentPersonID, _documentPersonID_db, ref _documentPersonID_equal, _documentPerson);
            // The required references take referencePropertyValueSetter, whose ID parameter is
            // long.
            base.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "StorageLocationDirectoryID", ref _storageLocationDirectoryID, _storageLocationDirectoryID_db, ref _storageLocationDirectoryID_equal, _storageLocationDirectory);
            base.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref _tenantID, _tenantID_db, ref _tenantID_equal, _tenant);
            
            // The scalar discards get no delegate and no child view model, only the property name
            // and the triple.
            base.DiscardPropertyValueChange<DateTime>("DateCreate", ref _dateCreate, _dateCreate_db, ref _dateCreate_equal);
            base.DiscardPropertyValueChange<DateTime>("DateModify", ref _dateModify, _dateModify_db, ref _dateModify_equal);
            base.DiscardPropertyValueChange<EvaluationExpressionType>("EvaluationType", ref _evaluationType, _evaluationType_db, ref _evaluationType_equal);
            base.DiscardPropertyValueChange<string>("Expression", ref _expression, _expression_db, ref _expression_equal);
            base.DiscardPropertyValueChange<int>("Position", ref _position, _position_db, ref _position_equal);
            base.DiscardPropertyValueChange<long>("RowVersion", ref _rowVersion, _rowVersion_db, ref _rowVersion_equal);
        }
        
        /// <summary>
        /// Adds nothing to the base method, since this class subscribes no translation observers of
        /// its own.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }
        
        /// <summary>
        /// The view model itself serves as the entity, because it implements the entity interface.
        /// Callers get this same instance, not a copy.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }
        
        /// <summary>
        /// Async counterpart of the DocumentCategoryID setter. It uses the same nullable reference
        /// helper family with the event added and returns the helper's Task, which the caller
        /// awaits for completion.
        /// </summary>
        public Task SetDocumentCategoryIDAsync(ApplicationEvent evt, long? value)
        {
            return base.SetPropertyValueReferenceNullableAsync(evt, "DocumentCategoryID", ref _documentCategoryID, ref _documentCategoryID_db, ref _documentCategoryID_equal, (EntityViewModel)_documentCategory, value);
        }
        
        /// <summary>
        /// Async setter for the key word reference, same nullable pattern with the event.
        /// </summary>
        public Task SetDocumentKeyWordIDAsync(ApplicationEvent evt, long? value)
        {
            return base.SetPropertyValueReferenceNullableAsync(evt, "DocumentKeyWordID", ref _documentKeyWordID, ref _documentKeyWordID_db, ref _documentKeyWordID_equal, (EntityViewModel)_documentKeyWord, value);
        }
        
        public Task SetDocumentKindIDAsync(ApplicationEvent evt, long? value)
        {
            return base.SetPropertyValueReferenceNullableAsync(evt, "DocumentKindID", ref _documentKindID, ref _documentKindID_db, ref _documentKindID_equal, (EntityViewModel)_documentKind, value);
        }
        
        public Task SetDocumentOrganizationIDAsync(ApplicationEvent evt, long? value)
        {
            return base.SetPropertyValueReferenceNullableAsync(evt, "DocumentOrganizationID", ref _documentOrganizationID, ref _documentOrganizationID_db, ref _documentOrganizationID_equal, (EntityViewModel)_documentOrganization, value);
        }
        
        public Task SetDocumentPersonIDAsync(ApplicationEvent evt, long? value)
        {
            return base.SetPropertyValueReferenceNullableAsync(evt, "DocumentPersonID", ref _documentPersonID, ref _documentPersonID_db, ref _documentPersonID_equal, (EntityViewModel)_documentPerson, value);
        }
        
        /// <summary>
        /// The required-reference async setters take a plain long, so no null can be passed for
        /// StorageLocationDirectoryID or TenantID.
        /// </summary>
        public Task SetStorageLocationDirectoryIDAsync(ApplicationEvent evt, long value)
        {
            return base.SetPropertyValueReferenceAsync(evt, "StorageLocationDirectoryID", ref _storageLocationDirectoryID, ref _storageLocationDirectoryID_db, ref _storageLocationDirectoryID_equal, (EntityViewModel)_storageLocationDirectory, value);
        }
        
        /// <summary>
        /// Like the synchronous setter, it targets _tenantID, the field the overridden TenantID
        /// property returns.
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return base.SetPropertyValueReferenceAsync(evt, "TenantID", ref _tenantID, ref _tenantID_db, ref _tenantID_equal, (EntityViewModel)_tenant, value);
        }
        
        /// <summary>
        /// Explicit IEntity.ID forwards both reads and writes to base.ID, so the ID seen through
        /// the entity interface and through the view model is the same value.
        /// </summary>
        long IEntity.ID { get { return base.ID; } set { base.ID = value; } }
    
        #endregion Methods
    }
}
