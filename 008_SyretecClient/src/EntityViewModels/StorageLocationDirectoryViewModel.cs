/*
 * Holds one storage location directory record as an editable, change-tracked view model. Every
 * data property is backed by three fields: the current value, a _db twin and an _equal flag. After
 * construction, every write to them goes through an inherited helper that receives the fields by
 * reference. Rows read from the database enter through UpdateScalarDbProperties, and user edits
 * come through the property setters or the Set...IDAsync methods. AcceptAllPropertyChangesInternal
 * and DiscardAllPropertyChangesInternal then keep or roll back those edits one field at a time.
 * Foreign-key IDs are paired with child view models that InitializeData creates, and
 * DescriptionPlain and FileName are derived values registered in the constructor.
 */
using System;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.Database;
using Syretec.Database.Query.Xing;
using Syretec.DocMgmt.Database;
using Syretec.DocMgmt.Database.Querying;
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.Client.ViewModel;
using Syretec.Client;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Implements the entity interface as well as its view-model interface, so one object serves
    /// both as record data (see AsEntity) and as a bindable view model. The members fall into four
    /// groups: reference IDs paired with child view models, plain scalar values, calculated
    /// read-only values and the Evaluations child list.
    /// </summary>
    public class StorageLocationDirectoryViewModel : EntityViewModel, IStorageLocationDirectory, IStorageLocationDirectoryViewModel
    {
        #region Constructors

        /// <summary>
        /// Public entry point. It fixes the entity name to "StorageLocationDirectory" and passes
        /// the path set unchanged to the protected constructor, which does all of the setup.
        /// </summary>
        public StorageLocationDirectoryViewModel(EntityPathes pathes)
            : this("StorageLocationDirectory", pathes)
        { }

        /// <summary>
        /// Lets a derived type supply its own entity name while reusing the flag and
        /// calculated-property setup below. By C# rules the base constructor finishes before any
        /// statement in this body runs.
        /// </summary>
        protected StorageLocationDirectoryViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            //setting all *_equal to true

            documentCategoryID_equal = true;
            // No field has been written yet, so each value and its _db twin both hold the type
            // default: null for nullable IDs and strings, 0 for counts and long IDs, false for
            // bools and DateTime.MinValue for dates. Marking every pair as equal therefore matches
            // their real contents. For example, countFiles and countFiles_db are both 0, so
            // countFiles_equal = true is accurate.
            documentKeyWordID_equal = true;
            documentKindID_equal = true;
            documentOrganizationID_equal = true;
            documentPersonID_equal = true;
            documentPropDetDateID_equal = true;
            // ParentID starts out null like the document IDs, and its _db twin is also null, so
            // the flag is consistent here as well.
            parentID_equal = true;
            storageLocationID_equal = true;
            // TenantID and StorageLocationID are plain longs, so their current value and _db twin
            // both start at 0.
            tenantID_equal = true;
            countAllDocuments_equal = true;
            countAllFiles_equal = true;
            countDirectories_equal = true;
            countDocumentDirectories_equal = true;
            countDocuments_equal = true;
            countEvalAllFiles_equal = true;
            countEvalDirectories_equal = true;
            countEvalFiles_equal = true;
            countEvalIncludedAllFiles_equal = true;
            countEvalIncludedFiles_equal = true;
            countEvalUnassignedAllFiles_equal = true;
            countEvalUnassignedDirectories_equal = true;
            countEvalUnassignedFiles_equal = true;
            countEvalUnassignedIncludedAllFiles_equal = true;
            countEvalUnassignedIncludedFiles_equal = true;
            countFiles_equal = true;
            countUnassignedAllFiles_equal = true;
            countUnassignedFiles_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            description_equal = true;
            exclusion_equal = true;
            filePath_equal = true;
            hasConfiguration_equal = true;
            // Every value field triple in this class gets its flag set in this list. A new
            // property needs a line here, plus one in each of the reset, database-update, accept
            // and discard methods, to stay in step with the others.
            rowVersion_equal = true;

            //assigning calculated properties

            descriptionPlain = AddCalculatedProperty<IStorageLocationDirectoryViewModel, string>("DescriptionPlain", descriptionPlainCalcInfo);
            // AddCalculatedProperty returns the holder whose Result the getter reads. This
            // statement and the DescriptionPlain one above it both use static expressions. C#
            // initialises static fields before any instance constructor runs, so those expressions
            // are never null at this point. Until these two statements run, the holder fields are
            // null, and reading DescriptionPlain or FileName would throw NullReferenceException.
            fileName = AddCalculatedProperty<IStorageLocationDirectoryViewModel, string>("FileName", fileNameCalcInfo);

        }//ctor

        #endregion

        #region Properties

        #region DocumentCategory

        /// <summary>
        /// Read-only access to the category child view model. Only InitializeData writes the
        /// backing field, through a ref argument, so the property returns null until InitializeData
        /// has run.
        /// </summary>
        public ICategoryViewModel DocumentCategory { get { return documentCategory; } }

        #region DocumentCategoryID

        /// <summary>
        /// Nullable ID paired with DocumentCategory. It is held as Nullable&lt;long&gt; so it can
        /// carry no value at all, unlike StorageLocationID and TenantID.
        /// </summary>
        public System.Nullable<long> DocumentCategoryID
        {
            get { return documentCategoryID; }
            // Passes the current, _db and _equal fields by reference together with the child view
            // model, so one helper call can update the ID and its flag. The child is passed by
            // value, so the helper can act on that object but cannot replace the field that holds
            // it.
            set { SetPropertyValueReferenceNullable("DocumentCategoryID", ref documentCategoryID, ref documentCategoryID_db, ref documentCategoryID_equal, documentCategory, value); }
        }


        #endregion //DocumentCategoryID

        #endregion //DocumentCategory

        #region DocumentKeyWord

        /// <summary>
        /// Child view model for the keyword reference. Like the other child properties, it only
        /// returns the field that InitializeData fills and has no setter.
        /// </summary>
        public IKeyWordViewModel DocumentKeyWord { get { return documentKeyWord; } }

        #region DocumentKeyWordID

        /// <summary>
        /// Nullable foreign-key ID. Its string name, field triple and child view model must appear
        /// identically in the setter, reset, database-update, accept, discard and async-setter
        /// calls.
        /// </summary>
        public System.Nullable<long> DocumentKeyWordID
        {
            get { return documentKeyWordID; }
            // Same nullable-reference setter pattern as DocumentCategoryID, with the keyword child
            // passed so the helper has the related object at hand.
            set { SetPropertyValueReferenceNullable("DocumentKeyWordID", ref documentKeyWordID, ref documentKeyWordID_db, ref documentKeyWordID_equal, documentKeyWord, value); }
        }


        #endregion //DocumentKeyWordID

        #endregion //DocumentKeyWord

        #region DocumentKind

        /// <summary>
        /// Exposes the document kind child only through its interface. The concrete
        /// DocumentKindViewModel stays private in the field.
        /// </summary>
        public IDocumentKindViewModel DocumentKind { get { return documentKind; } }

        #region DocumentKindID

        public System.Nullable<long> DocumentKindID
        {
            get { return documentKindID; }
            // Nullable reference setter. A null value is passed straight to the helper because the
            // parameter type is Nullable<long>.
            set { SetPropertyValueReferenceNullable("DocumentKindID", ref documentKindID, ref documentKindID_db, ref documentKindID_equal, documentKind, value); }
        }


        #endregion //DocumentKindID

        #endregion //DocumentKind

        #region DocumentOrganization

        /// <summary>
        /// Organization child view model. It is filled by InitializeData and read back here without
        /// any checks.
        /// </summary>
        public IOrganizationViewModel DocumentOrganization { get { return documentOrganization; } }

        #region DocumentOrganizationID

        public System.Nullable<long> DocumentOrganizationID
        {
            get { return documentOrganizationID; }
            // Follows the same nullable-reference pattern, passing the organization child along
            // with the ID field triple.
            set { SetPropertyValueReferenceNullable("DocumentOrganizationID", ref documentOrganizationID, ref documentOrganizationID_db, ref documentOrganizationID_equal, documentOrganization, value); }
        }


        #endregion //DocumentOrganizationID

        #endregion //DocumentOrganization

        #region DocumentPerson

        /// <summary>
        /// Person child view model. It is null before InitializeData runs.
        /// </summary>
        public IPersonViewModel DocumentPerson { get { return documentPerson; } }

        #region DocumentPersonID

        public System.Nullable<long> DocumentPersonID
        {
            get { return documentPersonID; }
            // Nullable-reference setter for the person ID, paired with the documentPerson child.
            set { SetPropertyValueReferenceNullable("DocumentPersonID", ref documentPersonID, ref documentPersonID_db, ref documentPersonID_equal, documentPerson, value); }
        }


        #endregion //DocumentPersonID

        #endregion //DocumentPerson

        #region DocumentPropDetDate

        /// <summary>
        /// Child view model typed with the date-time property view model interface. Its backing
        /// field is of class DocPropDetDateTimeViewModel.
        /// </summary>
        public IDocPropDetDateTimeViewModel DocumentPropDetDate { get { return documentPropDetDate; } }

        #region DocumentPropDetDateID

        public System.Nullable<long> DocumentPropDetDateID
        {
            get { return documentPropDetDateID; }
            // Nullable-reference setter for this ID, paired with the documentPropDetDate child.
            set { SetPropertyValueReferenceNullable("DocumentPropDetDateID", ref documentPropDetDateID, ref documentPropDetDateID_db, ref documentPropDetDateID_equal, documentPropDetDate, value); }
        }


        #endregion //DocumentPropDetDateID

        #endregion //DocumentPropDetDate

        #region Parent

        /// <summary>
        /// Typed as this class's own view-model interface, so directories link to other directories
        /// of the same kind, and Parent can itself have a Parent.
        /// </summary>
        public IStorageLocationDirectoryViewModel Parent { get { return parent; } }

        #region ParentID

        public System.Nullable<long> ParentID
        {
            get { return parentID; }
            // ParentID is nullable like the document IDs, so it goes through the Nullable helper
            // together with the parent child view model.
            set { SetPropertyValueReferenceNullable("ParentID", ref parentID, ref parentID_db, ref parentID_equal, parent, value); }
        }


        #endregion //ParentID

        #endregion //Parent

        #region StorageLocation

        public IStorageLocationViewModel StorageLocation { get { return storageLocation; } }

        #region StorageLocationID

        /// <summary>
        /// Unlike the document and parent IDs, this ID is a plain long. It has no null state and
        /// starts at 0.
        /// </summary>
        public long StorageLocationID
        {
            get { return storageLocationID; }
            // Uses the non-nullable SetPropertyValueReference helper. Swapping in the Nullable
            // variant would not compile against long fields passed by ref.
            set { SetPropertyValueReference("StorageLocationID", ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, storageLocation, value); }
        }


        #endregion //StorageLocationID

        #endregion //StorageLocation

        #region Tenant

        public ITenantViewModel Tenant { get { return tenant; } }

        #region TenantID

        /// <summary>
        /// Overrides a virtual TenantID declared in the base class. Code that holds this object as
        /// its base type therefore also reads and writes these fields. Like StorageLocationID, it
        /// is non-nullable.
        /// </summary>
        public override long TenantID
        {
            get { return tenantID; }
            // Non-nullable reference setter, paired with the tenant child view model.
            set { SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value); }
        }


        #endregion //TenantID

        #endregion //Tenant


        #region Evaluations


        /// <summary>
        /// Child list of evaluation view models keyed by long. Only InitializeData assigns it; the
        /// reset, database-update, accept and discard methods of this class leave it alone.
        /// </summary>
        private EntityListViewModel<StorageLocationDirectory_EvaluationViewModel, StorageLocationDirectory_EvaluationViewModelFactory, IStorageLocationDirectory_EvaluationViewModel, long> evaluations;

        /// <summary>
        /// Has no setter, so callers cannot replace the list, and exposes it only through the
        /// interface type. It returns null until InitializeData has run.
        /// </summary>
        public IEntityListViewModel<IStorageLocationDirectory_EvaluationViewModel> Evaluations { get { return evaluations; } }


        #endregion //Evaluations

        #region CountAllDocuments

        /// <summary>
        /// Plain scalar property. Unlike the ID properties, it has no child view model.
        /// </summary>
        public int CountAllDocuments
        {
            get { return countAllDocuments; }
            // SetPropertyValue<int> receives the literal property name and the three backing
            // fields by reference. It is the scalar counterpart of the reference setters above.
            set { SetPropertyValue<int>("CountAllDocuments", ref countAllDocuments, ref countAllDocuments_db, ref countAllDocuments_equal, value); }
        }

        #endregion //CountAllDocuments

        #region CountAllFiles

        /// <summary>
        /// Scalar count with its own field triple. Its reset, database-update, accept and discard
        /// lines mirror this setter.
        /// </summary>
        public int CountAllFiles
        {
            get { return countAllFiles; }
            set { SetPropertyValue<int>("CountAllFiles", ref countAllFiles, ref countAllFiles_db, ref countAllFiles_equal, value); }
        }

        #endregion //CountAllFiles

        #region CountDirectories

        /// <summary>
        /// Scalar count handled like the others. No code in this class computes or checks it
        /// against the other counts.
        /// </summary>
        public int CountDirectories
        {
            get { return countDirectories; }
            set { SetPropertyValue<int>("CountDirectories", ref countDirectories, ref countDirectories_db, ref countDirectories_equal, value); }
        }

        #endregion //CountDirectories

        #region CountDocumentDirectories

        /// <summary>
        /// Plain int property. Nothing here relates it to CountDirectories or CountDocuments; each
        /// count is stored and tracked on its own.
        /// </summary>
        public int CountDocumentDirectories
        {
            get { return countDocumentDirectories; }
            set { SetPropertyValue<int>("CountDocumentDirectories", ref countDocumentDirectories, ref countDocumentDirectories_db, ref countDocumentDirectories_equal, value); }
        }

        #endregion //CountDocumentDirectories

        #region CountDocuments

        /// <summary>
        /// Scalar count with its own field triple.
        /// </summary>
        public int CountDocuments
        {
            get { return countDocuments; }
            set { SetPropertyValue<int>("CountDocuments", ref countDocuments, ref countDocuments_db, ref countDocuments_equal, value); }
        }

        #endregion //CountDocuments

        #region CountEvalAllFiles

        /// <summary>
        /// The CountEval... properties from here through CountEvalUnassignedIncludedFiles all
        /// follow the same scalar pattern, each with its own name literal and field triple.
        /// </summary>
        public int CountEvalAllFiles
        {
            get { return countEvalAllFiles; }
            set { SetPropertyValue<int>("CountEvalAllFiles", ref countEvalAllFiles, ref countEvalAllFiles_db, ref countEvalAllFiles_equal, value); }
        }

        #endregion //CountEvalAllFiles

        #region CountEvalDirectories

        /// <summary>
        /// Same int scalar pattern. The name literal passed to the helper matches the property
        /// name, as it does in every other helper call for this property.
        /// </summary>
        public int CountEvalDirectories
        {
            get { return countEvalDirectories; }
            set { SetPropertyValue<int>("CountEvalDirectories", ref countEvalDirectories, ref countEvalDirectories_db, ref countEvalDirectories_equal, value); }
        }

        #endregion //CountEvalDirectories

        #region CountEvalFiles

        /// <summary>
        /// Scalar count following the same setter pattern.
        /// </summary>
        public int CountEvalFiles
        {
            get { return countEvalFiles; }
            set { SetPropertyValue<int>("CountEvalFiles", ref countEvalFiles, ref countEvalFiles_db, ref countEvalFiles_equal, value); }
        }

        #endregion //CountEvalFiles

        #region CountEvalIncludedAllFiles

        /// <summary>
        /// Scalar count following the same setter pattern.
        /// </summary>
        public int CountEvalIncludedAllFiles
        {
            get { return countEvalIncludedAllFiles; }
            set { SetPropertyValue<int>("CountEvalIncludedAllFiles", ref countEvalIncludedAllFiles, ref countEvalIncludedAllFiles_db, ref countEvalIncludedAllFiles_equal, value); }
        }

        #endregion //CountEvalIncludedAllFiles

        #region CountEvalIncludedFiles

        /// <summary>
        /// Scalar count following the same setter pattern.
        /// </summary>
        public int CountEvalIncludedFiles
        {
            get { return countEvalIncludedFiles; }
            set { SetPropertyValue<int>("CountEvalIncludedFiles", ref countEvalIncludedFiles, ref countEvalIncludedFiles_db, ref countEvalIncludedFiles_equal, value); }
        }

        #endregion //CountEvalIncludedFiles

        #region CountEvalUnassignedAllFiles

        /// <summary>
        /// Scalar count following the same setter pattern.
        /// </summary>
        public int CountEvalUnassignedAllFiles
        {
            get { return countEvalUnassignedAllFiles; }
            set { SetPropertyValue<int>("CountEvalUnassignedAllFiles", ref countEvalUnassignedAllFiles, ref countEvalUnassignedAllFiles_db, ref countEvalUnassignedAllFiles_equal, value); }
        }

        #endregion //CountEvalUnassignedAllFiles

        #region CountEvalUnassignedDirectories

        /// <summary>
        /// Scalar count following the same setter pattern.
        /// </summary>
        public int CountEvalUnassignedDirectories
        {
            get { return countEvalUnassignedDirectories; }
            set { SetPropertyValue<int>("CountEvalUnassignedDirectories", ref countEvalUnassignedDirectories, ref countEvalUnassignedDirectories_db, ref countEvalUnassignedDirectories_equal, value); }
        }

        #endregion //CountEvalUnassignedDirectories

        #region CountEvalUnassignedFiles

        /// <summary>
        /// Scalar count following the same setter pattern.
        /// </summary>
        public int CountEvalUnassignedFiles
        {
            get { return countEvalUnassignedFiles; }
            set { SetPropertyValue<int>("CountEvalUnassignedFiles", ref countEvalUnassignedFiles, ref countEvalUnassignedFiles_db, ref countEvalUnassignedFiles_equal, value); }
        }

        #endregion //CountEvalUnassignedFiles

        #region CountEvalUnassignedIncludedAllFiles

        /// <summary>
        /// Scalar count following the same setter pattern.
        /// </summary>
        public int CountEvalUnassignedIncludedAllFiles
        {
            get { return countEvalUnassignedIncludedAllFiles; }
            set { SetPropertyValue<int>("CountEvalUnassignedIncludedAllFiles", ref countEvalUnassignedIncludedAllFiles, ref countEvalUnassignedIncludedAllFiles_db, ref countEvalUnassignedIncludedAllFiles_equal, value); }
        }

        #endregion //CountEvalUnassignedIncludedAllFiles

        #region CountEvalUnassignedIncludedFiles

        /// <summary>
        /// Last of the CountEval... group. It uses the same SetPropertyValue&lt;int&gt; call shape
        /// as the rest.
        /// </summary>
        public int CountEvalUnassignedIncludedFiles
        {
            get { return countEvalUnassignedIncludedFiles; }
            set { SetPropertyValue<int>("CountEvalUnassignedIncludedFiles", ref countEvalUnassignedIncludedFiles, ref countEvalUnassignedIncludedFiles_db, ref countEvalUnassignedIncludedFiles_equal, value); }
        }

        #endregion //CountEvalUnassignedIncludedFiles

        #region CountFiles

        /// <summary>
        /// Scalar count. It is the last three count properties that do not carry the Eval prefix.
        /// </summary>
        public int CountFiles
        {
            get { return countFiles; }
            set { SetPropertyValue<int>("CountFiles", ref countFiles, ref countFiles_db, ref countFiles_equal, value); }
        }

        #endregion //CountFiles

        #region CountUnassignedAllFiles

        /// <summary>
        /// Scalar count following the same setter pattern.
        /// </summary>
        public int CountUnassignedAllFiles
        {
            get { return countUnassignedAllFiles; }
            set { SetPropertyValue<int>("CountUnassignedAllFiles", ref countUnassignedAllFiles, ref countUnassignedAllFiles_db, ref countUnassignedAllFiles_equal, value); }
        }

        #endregion //CountUnassignedAllFiles

        #region CountUnassignedFiles

        /// <summary>
        /// Scalar count following the same setter pattern.
        /// </summary>
        public int CountUnassignedFiles
        {
            get { return countUnassignedFiles; }
            set { SetPropertyValue<int>("CountUnassignedFiles", ref countUnassignedFiles, ref countUnassignedFiles_db, ref countUnassignedFiles_equal, value); }
        }

        #endregion //CountUnassignedFiles

        #region DateCreate

        /// <summary>
        /// DateTime is a value type, so the field holds DateTime.MinValue rather than null until a
        /// setter or a database row writes it.
        /// </summary>
        public DateTime DateCreate
        {
            get { return dateCreate; }
            set { SetPropertyValue<DateTime>("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); }
        }

        #endregion //DateCreate

        #region DateModify

        /// <summary>
        /// Same DateTime scalar pattern as DateCreate. This class does not update it when other
        /// properties change.
        /// </summary>
        public DateTime DateModify
        {
            get { return dateModify; }
            set { SetPropertyValue<DateTime>("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value); }
        }

        #endregion //DateModify

        #region Description

        /// <summary>
        /// String scalar. The field and its _db twin start as null, which matches the initial true
        /// flag. The DescriptionPlain expression reads this property.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { SetPropertyValue<string>("Description", ref description, ref description_db, ref description_equal, value); }
        }

        #endregion //Description

        #region Exclusion

        /// <summary>
        /// ExclusionType is an enum, so before any write the field holds its zero value.
        /// </summary>
        public ExclusionType Exclusion
        {
            get { return exclusion; }
            set { SetPropertyValue<ExclusionType>("Exclusion", ref exclusion, ref exclusion_db, ref exclusion_equal, value); }
        }

        #endregion //Exclusion

        #region FilePath

        /// <summary>
        /// String scalar. The fileNameCalcInfo expression reads this property to produce FileName.
        /// </summary>
        public string FilePath
        {
            get { return filePath; }
            set { SetPropertyValue<string>("FilePath", ref filePath, ref filePath_db, ref filePath_equal, value); }
        }

        #endregion //FilePath

        #region HasConfiguration

        /// <summary>
        /// The bool field and its _db twin both start as false.
        /// </summary>
        public bool HasConfiguration
        {
            get { return hasConfiguration; }
            set { SetPropertyValue<bool>("HasConfiguration", ref hasConfiguration, ref hasConfiguration_db, ref hasConfiguration_equal, value); }
        }

        #endregion //HasConfiguration

        #region RowVersion

        /// <summary>
        /// Tracked exactly like every other scalar here. It is read from the entity in
        /// UpdateScalarDbProperties and is reset, accepted or discarded along with the rest.
        /// </summary>
        public long RowVersion
        {
            get { return rowVersion; }
            set { SetPropertyValue<long>("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
        }

        #endregion //RowVersion

        #region DescriptionPlain

        /// <summary>
        /// Static, so every instance shares one expression. The lambda reads only vm.Description
        /// from whichever view model it is evaluated for. The plain-text conversion itself is done
        /// by StandardPropertyCalculations.GetPlainTextFormDocumentString.
        /// </summary>
        private static ExpressionInfo<IStorageLocationDirectoryViewModel, string> descriptionPlainCalcInfo = new ExpressionInfo<IStorageLocationDirectoryViewModel, string>(vm => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));
        /// <summary>
        /// Per-instance holder that the constructor creates from the static expression. No other
        /// line in this class assigns it.
        /// </summary>
        private EntityViewModelCalculatedProperty<IStorageLocationDirectoryViewModel, string> descriptionPlain;

        /// <summary>
        /// Returns whatever the holder currently has in Result. This getter does no calculation of
        /// its own.
        /// </summary>
        public string DescriptionPlain { get { return descriptionPlain.Result; } }


        #endregion //DescriptionPlain

        #region FileName

        /// <summary>
        /// Static expression shared by all instances. It reads only vm.FilePath and hands it to
        /// StandardPropertyCalculations.GetFileNameFromPath.
        /// </summary>
        private static ExpressionInfo<IStorageLocationDirectoryViewModel, string> fileNameCalcInfo = new ExpressionInfo<IStorageLocationDirectoryViewModel, string>(vm => StandardPropertyCalculations.GetFileNameFromPath(vm.FilePath));
        /// <summary>
        /// Per-instance holder created in the constructor. It is null before that statement runs.
        /// </summary>
        private EntityViewModelCalculatedProperty<IStorageLocationDirectoryViewModel, string> fileName;

        /// <summary>
        /// Reads the holder's Result. This getter does no calculation of its own.
        /// </summary>
        public string FileName { get { return fileName.Result; } }


        #endregion //FileName

        #endregion //Properties

        #region Methods

        /// <summary>
        /// Calls the base first, then attaches each child view model by passing its backing field
        /// by reference, so the helper can assign it. Each pair of type arguments couples a child
        /// class with its factory, and the string is the child's navigation name. Any setter or
        /// reset that passes a child field before this method runs passes null.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            // The name strings here, such as "DocumentCategory", are the child names. They differ
            // from the ID property names used by the setters.
            InitChildEntityViewModel<CategoryViewModel, CategoryViewModelFactory>(evt, "DocumentCategory", ref documentCategory);
            InitChildEntityViewModel<KeyWordViewModel, KeyWordViewModelFactory>(evt, "DocumentKeyWord", ref documentKeyWord);
            InitChildEntityViewModel<DocumentKindViewModel, DocumentKindViewModelFactory>(evt, "DocumentKind", ref documentKind);
            InitChildEntityViewModel<OrganizationViewModel, OrganizationViewModelFactory>(evt, "DocumentOrganization", ref documentOrganization);
            InitChildEntityViewModel<PersonViewModel, PersonViewModelFactory>(evt, "DocumentPerson", ref documentPerson);
            InitChildEntityViewModel<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory>(evt, "DocumentPropDetDate", ref documentPropDetDate);
            // Self-referencing: the parent directory is built with this same class and its own
            // factory.
            InitChildEntityViewModel<StorageLocationDirectoryViewModel, StorageLocationDirectoryViewModelFactory>(evt, "Parent", ref parent);
            InitChildEntityViewModel<StorageLocationViewModel, StorageLocationViewModelFactory>(evt, "StorageLocation", ref storageLocation);
            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
            // The list helper takes a third type argument, the interface exposed by Evaluations,
            // which matches the third generic argument of the field's declared type.
            InitChildEntityListViewModel<StorageLocationDirectory_EvaluationViewModel, StorageLocationDirectory_EvaluationViewModelFactory, IStorageLocationDirectory_EvaluationViewModel>(evt, "Evaluations", ref evaluations);
        } // InitializeData

        /// <summary>
        /// Reset all of the entities data properties so that they don't equal the original Database values and are defaulted as desired by
        /// this executing application.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            // The base reset runs before any field of this class is defaulted.
            base.ResetAllPropertiesToDefault(evt, isNull);

            // Each reference ID is defaulted immediately before its child view model. isNull
            // reaches only the child defaults and never the scalar defaults.
            SetPropertyValueDefault<Nullable<long>>("DocumentCategoryID", ref documentCategoryID, ref documentCategoryID_db, ref documentCategoryID_equal);
            SetPropertyReferenceDefault(evt, documentCategory, isNull);
            SetPropertyValueDefault<Nullable<long>>("DocumentKeyWordID", ref documentKeyWordID, ref documentKeyWordID_db, ref documentKeyWordID_equal);
            SetPropertyReferenceDefault(evt, documentKeyWord, isNull);
            SetPropertyValueDefault<Nullable<long>>("DocumentKindID", ref documentKindID, ref documentKindID_db, ref documentKindID_equal);
            SetPropertyReferenceDefault(evt, documentKind, isNull);
            SetPropertyValueDefault<Nullable<long>>("DocumentOrganizationID", ref documentOrganizationID, ref documentOrganizationID_db, ref documentOrganizationID_equal);
            SetPropertyReferenceDefault(evt, documentOrganization, isNull);
            SetPropertyValueDefault<Nullable<long>>("DocumentPersonID", ref documentPersonID, ref documentPersonID_db, ref documentPersonID_equal);
            SetPropertyReferenceDefault(evt, documentPerson, isNull);
            SetPropertyValueDefault<Nullable<long>>("DocumentPropDetDateID", ref documentPropDetDateID, ref documentPropDetDateID_db, ref documentPropDetDateID_equal);
            SetPropertyReferenceDefault(evt, documentPropDetDate, isNull);
            SetPropertyValueDefault<Nullable<long>>("ParentID", ref parentID, ref parentID_db, ref parentID_equal);
            SetPropertyReferenceDefault(evt, parent, isNull);
            // StorageLocationID and TenantID use long rather than Nullable<long>. The generic
            // argument must match the field type exactly, or the ref arguments will not compile.
            SetPropertyValueDefault<long>("StorageLocationID", ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal);
            SetPropertyReferenceDefault(evt, storageLocation, isNull);
            SetPropertyValueDefault<long>("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            // The scalar fields are defaulted one by one, in the same order in which the
            // properties are declared.
            SetPropertyValueDefault<int>("CountAllDocuments", ref countAllDocuments, ref countAllDocuments_db, ref countAllDocuments_equal);
            SetPropertyValueDefault<int>("CountAllFiles", ref countAllFiles, ref countAllFiles_db, ref countAllFiles_equal);
            SetPropertyValueDefault<int>("CountDirectories", ref countDirectories, ref countDirectories_db, ref countDirectories_equal);
            SetPropertyValueDefault<int>("CountDocumentDirectories", ref countDocumentDirectories, ref countDocumentDirectories_db, ref countDocumentDirectories_equal);
            SetPropertyValueDefault<int>("CountDocuments", ref countDocuments, ref countDocuments_db, ref countDocuments_equal);
            SetPropertyValueDefault<int>("CountEvalAllFiles", ref countEvalAllFiles, ref countEvalAllFiles_db, ref countEvalAllFiles_equal);
            SetPropertyValueDefault<int>("CountEvalDirectories", ref countEvalDirectories, ref countEvalDirectories_db, ref countEvalDirectories_equal);
            SetPropertyValueDefault<int>("CountEvalFiles", ref countEvalFiles, ref countEvalFiles_db, ref countEvalFiles_equal);
            SetPropertyValueDefault<int>("CountEvalIncludedAllFiles", ref countEvalIncludedAllFiles, ref countEvalIncludedAllFiles_db, ref countEvalIncludedAllFiles_equal);
            SetPropertyValueDefault<int>("CountEvalIncludedFiles", ref countEvalIncludedFiles, ref countEvalIncludedFiles_db, ref countEvalIncludedFiles_equal);
            SetPropertyValueDefault<int>("CountEvalUnassignedAllFiles", ref countEvalUnassignedAllFiles, ref countEvalUnassignedAllFiles_db, ref countEvalUnassignedAllFiles_equal);
            SetPropertyValueDefault<int>("CountEvalUnassignedDirectories", ref countEvalUnassignedDirectories, ref countEvalUnassignedDirectories_db, ref countEvalUnassignedDirectories_equal);
            SetPropertyValueDefault<int>("CountEvalUnassignedFiles", ref countEvalUnassignedFiles, ref countEvalUnassignedFiles_db, ref countEvalUnassignedFiles_equal);
            SetPropertyValueDefault<int>("CountEvalUnassignedIncludedAllFiles", ref countEvalUnassignedIncludedAllFiles, ref countEvalUnassignedIncludedAllFiles_db, ref countEvalUnassignedIncludedAllFiles_equal);
            SetPropertyValueDefault<int>("CountEvalUnassignedIncludedFiles", ref countEvalUnassignedIncludedFiles, ref countEvalUnassignedIncludedFiles_db, ref countEvalUnassignedIncludedFiles_equal);
            SetPropertyValueDefault<int>("CountFiles", ref countFiles, ref countFiles_db, ref countFiles_equal);
            SetPropertyValueDefault<int>("CountUnassignedAllFiles", ref countUnassignedAllFiles, ref countUnassignedAllFiles_db, ref countUnassignedAllFiles_equal);
            SetPropertyValueDefault<int>("CountUnassignedFiles", ref countUnassignedFiles, ref countUnassignedFiles_db, ref countUnassignedFiles_equal);
            SetPropertyValueDefault<DateTime>("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            SetPropertyValueDefault<DateTime>("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
            // String fields are defaulted through the same generic helper as the value types, with
            // string as the type argument.
            SetPropertyValueDefault<string>("Description", ref description, ref description_db, ref description_equal);
            SetPropertyValueDefault<ExclusionType>("Exclusion", ref exclusion, ref exclusion_db, ref exclusion_equal);
            SetPropertyValueDefault<string>("FilePath", ref filePath, ref filePath_db, ref filePath_equal);
            SetPropertyValueDefault<bool>("HasConfiguration", ref hasConfiguration, ref hasConfiguration_db, ref hasConfiguration_equal);
            SetPropertyValueDefault<long>("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// Update the values of this ViewModel's properties given an 
        /// implementation of IStorageLocationDirectory that was retrieved from the Database.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            // The base update runs first. Then the incoming entity is cast once and read property
            // by property.
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            // Turns the loosely typed IEntity into IStorageLocationDirectory, so each value below
            // can be read from ed by name.
            var ed = CastToEntityType<IStorageLocationDirectory>(entityData);

            // Only the nine reference-ID lines receive queryParameterUpdater and the matching
            // child view model. The scalar lines below take just the name, the field triple, the
            // new value and forceFieldChange.
            SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DocumentCategoryID", ref documentCategoryID, ref documentCategoryID_db, ref documentCategoryID_equal, documentCategory, ed.DocumentCategoryID, forceFieldChange);
            SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DocumentKeyWordID", ref documentKeyWordID, ref documentKeyWordID_db, ref documentKeyWordID_equal, documentKeyWord, ed.DocumentKeyWordID, forceFieldChange);
            SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DocumentKindID", ref documentKindID, ref documentKindID_db, ref documentKindID_equal, documentKind, ed.DocumentKindID, forceFieldChange);
            SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DocumentOrganizationID", ref documentOrganizationID, ref documentOrganizationID_db, ref documentOrganizationID_equal, documentOrganization, ed.DocumentOrganizationID, forceFieldChange);
            SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DocumentPersonID", ref documentPersonID, ref documentPersonID_db, ref documentPersonID_equal, documentPerson, ed.DocumentPersonID, forceFieldChange);
            SetPropertyValueReferenceNullableDb(queryParameterUpdater, "DocumentPropDetDateID", ref documentPropDetDateID, ref documentPropDetDateID_db, ref documentPropDetDateID_equal, documentPropDetDate, ed.DocumentPropDetDateID, forceFieldChange);
            SetPropertyValueReferenceNullableDb(queryParameterUpdater, "ParentID", ref parentID, ref parentID_db, ref parentID_equal, parent, ed.ParentID, forceFieldChange);
            // StorageLocationID and TenantID use the non-nullable Db helper, matching their long
            // fields.
            SetPropertyValueReferenceDb(queryParameterUpdater, "StorageLocationID", ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, storageLocation, ed.StorageLocationID, forceFieldChange);
            SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, ed.TenantID, forceFieldChange);
            // forceFieldChange is passed unchanged to every helper call, so one flag governs the
            // whole row.
            SetPropertyValueDB<int>("CountAllDocuments", ref countAllDocuments, ref countAllDocuments_db, ref countAllDocuments_equal, ed.CountAllDocuments, forceFieldChange);
            SetPropertyValueDB<int>("CountAllFiles", ref countAllFiles, ref countAllFiles_db, ref countAllFiles_equal, ed.CountAllFiles, forceFieldChange);
            SetPropertyValueDB<int>("CountDirectories", ref countDirectories, ref countDirectories_db, ref countDirectories_equal, ed.CountDirectories, forceFieldChange);
            SetPropertyValueDB<int>("CountDocumentDirectories", ref countDocumentDirectories, ref countDocumentDirectories_db, ref countDocumentDirectories_equal, ed.CountDocumentDirectories, forceFieldChange);
            SetPropertyValueDB<int>("CountDocuments", ref countDocuments, ref countDocuments_db, ref countDocuments_equal, ed.CountDocuments, forceFieldChange);
            SetPropertyValueDB<int>("CountEvalAllFiles", ref countEvalAllFiles, ref countEvalAllFiles_db, ref countEvalAllFiles_equal, ed.CountEvalAllFiles, forceFieldChange);
            SetPropertyValueDB<int>("CountEvalDirectories", ref countEvalDirectories, ref countEvalDirectories_db, ref countEvalDirectories_equal, ed.CountEvalDirectories, forceFieldChange);
            SetPropertyValueDB<int>("CountEvalFiles", ref countEvalFiles, ref countEvalFiles_db, ref countEvalFiles_equal, ed.CountEvalFiles, forceFieldChange);
            SetPropertyValueDB<int>("CountEvalIncludedAllFiles", ref countEvalIncludedAllFiles, ref countEvalIncludedAllFiles_db, ref countEvalIncludedAllFiles_equal, ed.CountEvalIncludedAllFiles, forceFieldChange);
            SetPropertyValueDB<int>("CountEvalIncludedFiles", ref countEvalIncludedFiles, ref countEvalIncludedFiles_db, ref countEvalIncludedFiles_equal, ed.CountEvalIncludedFiles, forceFieldChange);
            SetPropertyValueDB<int>("CountEvalUnassignedAllFiles", ref countEvalUnassignedAllFiles, ref countEvalUnassignedAllFiles_db, ref countEvalUnassignedAllFiles_equal, ed.CountEvalUnassignedAllFiles, forceFieldChange);
            SetPropertyValueDB<int>("CountEvalUnassignedDirectories", ref countEvalUnassignedDirectories, ref countEvalUnassignedDirectories_db, ref countEvalUnassignedDirectories_equal, ed.CountEvalUnassignedDirectories, forceFieldChange);
            SetPropertyValueDB<int>("CountEvalUnassignedFiles", ref countEvalUnassignedFiles, ref countEvalUnassignedFiles_db, ref countEvalUnassignedFiles_equal, ed.CountEvalUnassignedFiles, forceFieldChange);
            SetPropertyValueDB<int>("CountEvalUnassignedIncludedAllFiles", ref countEvalUnassignedIncludedAllFiles, ref countEvalUnassignedIncludedAllFiles_db, ref countEvalUnassignedIncludedAllFiles_equal, ed.CountEvalUnassignedIncludedAllFiles, forceFieldChange);
            SetPropertyValueDB<int>("CountEvalUnassignedIncludedFiles", ref countEvalUnassignedIncludedFiles, ref countEvalUnassignedIncludedFiles_db, ref countEvalUnassignedIncludedFiles_equal, ed.CountEvalUnassignedIncludedFiles, forceFieldChange);
            SetPropertyValueDB<int>("CountFiles", ref countFiles, ref countFiles_db, ref countFiles_equal, ed.CountFiles, forceFieldChange);
            SetPropertyValueDB<int>("CountUnassignedAllFiles", ref countUnassignedAllFiles, ref countUnassignedAllFiles_db, ref countUnassignedAllFiles_equal, ed.CountUnassignedAllFiles, forceFieldChange);
            SetPropertyValueDB<int>("CountUnassignedFiles", ref countUnassignedFiles, ref countUnassignedFiles_db, ref countUnassignedFiles_equal, ed.CountUnassignedFiles, forceFieldChange);
            SetPropertyValueDB<DateTime>("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, ed.DateCreate, forceFieldChange);
            SetPropertyValueDB<DateTime>("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, ed.DateModify, forceFieldChange);
            // String values from the entity go through the same generic helper as the value types.
            SetPropertyValueDB<string>("Description", ref description, ref description_db, ref description_equal, ed.Description, forceFieldChange);
            SetPropertyValueDB<ExclusionType>("Exclusion", ref exclusion, ref exclusion_db, ref exclusion_equal, ed.Exclusion, forceFieldChange);
            SetPropertyValueDB<string>("FilePath", ref filePath, ref filePath_db, ref filePath_equal, ed.FilePath, forceFieldChange);
            SetPropertyValueDB<bool>("HasConfiguration", ref hasConfiguration, ref hasConfiguration_db, ref hasConfiguration_equal, ed.HasConfiguration, forceFieldChange);
            // RowVersion is updated last, in the same way as every other scalar.
            SetPropertyValueDB<long>("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, ed.RowVersion, forceFieldChange);

        } //UpdateScalarDbProperties


        /// <summary>
        /// Accept all unsaved changes made to this ViewModel's properties. Setting hasChanges to false.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            // The base accept runs before the fields of this class are processed.
            base.AcceptAllPropertyChangesInternal();

            // Each call passes the current value by value and the _db and _equal fields by
            // reference, so it can write only the twin and the flag, never the current value. For
            // example, if CountFiles was changed from 3 to 5, countFiles stays 5 through this
            // call, and only countFiles_db and countFiles_equal can change.
            AcceptPropertyValueChange<Nullable<long>>(documentCategoryID, ref documentCategoryID_db, ref documentCategoryID_equal);
            AcceptPropertyValueChange<Nullable<long>>(documentKeyWordID, ref documentKeyWordID_db, ref documentKeyWordID_equal);
            AcceptPropertyValueChange<Nullable<long>>(documentKindID, ref documentKindID_db, ref documentKindID_equal);
            AcceptPropertyValueChange<Nullable<long>>(documentOrganizationID, ref documentOrganizationID_db, ref documentOrganizationID_equal);
            AcceptPropertyValueChange<Nullable<long>>(documentPersonID, ref documentPersonID_db, ref documentPersonID_equal);
            AcceptPropertyValueChange<Nullable<long>>(documentPropDetDateID, ref documentPropDetDateID_db, ref documentPropDetDateID_equal);
            AcceptPropertyValueChange<Nullable<long>>(parentID, ref parentID_db, ref parentID_equal);
            // For the two non-nullable reference IDs, only the scalar long is accepted here. Their
            // child view models are not passed, unlike in the setters and the discard method.
            AcceptPropertyValueChange<long>(storageLocationID, ref storageLocationID_db, ref storageLocationID_equal);
            AcceptPropertyValueChange<long>(tenantID, ref tenantID_db, ref tenantID_equal);
            AcceptPropertyValueChange<int>(countAllDocuments, ref countAllDocuments_db, ref countAllDocuments_equal);
            AcceptPropertyValueChange<int>(countAllFiles, ref countAllFiles_db, ref countAllFiles_equal);
            AcceptPropertyValueChange<int>(countDirectories, ref countDirectories_db, ref countDirectories_equal);
            AcceptPropertyValueChange<int>(countDocumentDirectories, ref countDocumentDirectories_db, ref countDocumentDirectories_equal);
            AcceptPropertyValueChange<int>(countDocuments, ref countDocuments_db, ref countDocuments_equal);
            AcceptPropertyValueChange<int>(countEvalAllFiles, ref countEvalAllFiles_db, ref countEvalAllFiles_equal);
            AcceptPropertyValueChange<int>(countEvalDirectories, ref countEvalDirectories_db, ref countEvalDirectories_equal);
            AcceptPropertyValueChange<int>(countEvalFiles, ref countEvalFiles_db, ref countEvalFiles_equal);
            AcceptPropertyValueChange<int>(countEvalIncludedAllFiles, ref countEvalIncludedAllFiles_db, ref countEvalIncludedAllFiles_equal);
            AcceptPropertyValueChange<int>(countEvalIncludedFiles, ref countEvalIncludedFiles_db, ref countEvalIncludedFiles_equal);
            AcceptPropertyValueChange<int>(countEvalUnassignedAllFiles, ref countEvalUnassignedAllFiles_db, ref countEvalUnassignedAllFiles_equal);
            AcceptPropertyValueChange<int>(countEvalUnassignedDirectories, ref countEvalUnassignedDirectories_db, ref countEvalUnassignedDirectories_equal);
            AcceptPropertyValueChange<int>(countEvalUnassignedFiles, ref countEvalUnassignedFiles_db, ref countEvalUnassignedFiles_equal);
            AcceptPropertyValueChange<int>(countEvalUnassignedIncludedAllFiles, ref countEvalUnassignedIncludedAllFiles_db, ref countEvalUnassignedIncludedAllFiles_equal);
            AcceptPropertyValueChange<int>(countEvalUnassignedIncludedFiles, ref countEvalUnassignedIncludedFiles_db, ref countEvalUnassignedIncludedFiles_equal);
            AcceptPropertyValueChange<int>(countFiles, ref countFiles_db, ref countFiles_equal);
            AcceptPropertyValueChange<int>(countUnassignedAllFiles, ref countUnassignedAllFiles_db, ref countUnassignedAllFiles_equal);
            AcceptPropertyValueChange<int>(countUnassignedFiles, ref countUnassignedFiles_db, ref countUnassignedFiles_equal);
            AcceptPropertyValueChange<DateTime>(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            AcceptPropertyValueChange<DateTime>(dateModify, ref dateModify_db, ref dateModify_equal);
            // The string current value is passed by value, so the helper receives the reference
            // but cannot rebind the description field.
            AcceptPropertyValueChange<string>(description, ref description_db, ref description_equal);
            AcceptPropertyValueChange<ExclusionType>(exclusion, ref exclusion_db, ref exclusion_equal);
            AcceptPropertyValueChange<string>(filePath, ref filePath_db, ref filePath_equal);
            AcceptPropertyValueChange<bool>(hasConfiguration, ref hasConfiguration_db, ref hasConfiguration_equal);
            AcceptPropertyValueChange<long>(rowVersion, ref rowVersion_db, ref rowVersion_equal);

        }

        /// <summary>
        /// Discard all unsaved changes made to the ViewModel's properties.
        /// </summary>
        /// <param name="referencePropertyValueSetter">An Action that takes in a required mapping function to handle updating all of the reference (non-nullable)
        ///     properties appropriately. It takes an EntityViewModel reference and a long id.
        /// </param>
        /// <param name="nullableReferencePropertyValueSetter">An Action that takes in a reference to handle updating all of the nullable reference properties
        ///     appropriately. This action takes in an EntityViewModel reference and a long? nullable type id. 
        /// </param>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            // The base discard runs before the fields of this class are processed.
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            // This is the mirror image of accept: the current value goes by reference and the _db
            // value by value, so only the current value and the flag can change. For example, with
            // countFiles 5 and countFiles_db 3, the helper can rewrite countFiles but never
            // countFiles_db. Nullable IDs use nullableReferencePropertyValueSetter along with
            // their child view model.
            DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DocumentCategoryID", ref documentCategoryID, documentCategoryID_db, ref documentCategoryID_equal, documentCategory);
            DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DocumentKeyWordID", ref documentKeyWordID, documentKeyWordID_db, ref documentKeyWordID_equal, documentKeyWord);
            DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DocumentKindID", ref documentKindID, documentKindID_db, ref documentKindID_equal, documentKind);
            DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DocumentOrganizationID", ref documentOrganizationID, documentOrganizationID_db, ref documentOrganizationID_equal, documentOrganization);
            DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DocumentPersonID", ref documentPersonID, documentPersonID_db, ref documentPersonID_equal, documentPerson);
            DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "DocumentPropDetDateID", ref documentPropDetDateID, documentPropDetDateID_db, ref documentPropDetDateID_equal, documentPropDetDate);
            DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "ParentID", ref parentID, parentID_db, ref parentID_equal, parent);
            // StorageLocationID and TenantID are plain longs, so they take
            // referencePropertyValueSetter instead of the nullable action.
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "StorageLocationID", ref storageLocationID, storageLocationID_db, ref storageLocationID_equal, storageLocation);
            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            // Scalar discards get neither setter action, only the name, the field triple and the
            // type argument.
            DiscardPropertyValueChange<int>("CountAllDocuments", ref countAllDocuments, countAllDocuments_db, ref countAllDocuments_equal);
            DiscardPropertyValueChange<int>("CountAllFiles", ref countAllFiles, countAllFiles_db, ref countAllFiles_equal);
            DiscardPropertyValueChange<int>("CountDirectories", ref countDirectories, countDirectories_db, ref countDirectories_equal);
            DiscardPropertyValueChange<int>("CountDocumentDirectories", ref countDocumentDirectories, countDocumentDirectories_db, ref countDocumentDirectories_equal);
            DiscardPropertyValueChange<int>("CountDocuments", ref countDocuments, countDocuments_db, ref countDocuments_equal);
            DiscardPropertyValueChange<int>("CountEvalAllFiles", ref countEvalAllFiles, countEvalAllFiles_db, ref countEvalAllFiles_equal);
            DiscardPropertyValueChange<int>("CountEvalDirectories", ref countEvalDirectories, countEvalDirectories_db, ref countEvalDirectories_equal);
            DiscardPropertyValueChange<int>("CountEvalFiles", ref countEvalFiles, countEvalFiles_db, ref countEvalFiles_equal);
            DiscardPropertyValueChange<int>("CountEvalIncludedAllFiles", ref countEvalIncludedAllFiles, countEvalIncludedAllFiles_db, ref countEvalIncludedAllFiles_equal);
            DiscardPropertyValueChange<int>("CountEvalIncludedFiles", ref countEvalIncludedFiles, countEvalIncludedFiles_db, ref countEvalIncludedFiles_equal);
            DiscardPropertyValueChange<int>("CountEvalUnassignedAllFiles", ref countEvalUnassignedAllFiles, countEvalUnassignedAllFiles_db, ref countEvalUnassignedAllFiles_equal);
            DiscardPropertyValueChange<int>("CountEvalUnassignedDirectories", ref countEvalUnassignedDirectories, countEvalUnassignedDirectories_db, ref countEvalUnassignedDirectories_equal);
            DiscardPropertyValueChange<int>("CountEvalUnassignedFiles", ref countEvalUnassignedFiles, countEvalUnassignedFiles_db, ref countEvalUnassignedFiles_equal);
            DiscardPropertyValueChange<int>("CountEvalUnassignedIncludedAllFiles", ref countEvalUnassignedIncludedAllFiles, countEvalUnassignedIncludedAllFiles_db, ref countEvalUnassignedIncludedAllFiles_equal);
            DiscardPropertyValueChange<int>("CountEvalUnassignedIncludedFiles", ref countEvalUnassignedIncludedFiles, countEvalUnassignedIncludedFiles_db, ref countEvalUnassignedIncludedFiles_equal);
            DiscardPropertyValueChange<int>("CountFiles", ref countFiles, countFiles_db, ref countFiles_equal);
            DiscardPropertyValueChange<int>("CountUnassignedAllFiles", ref countUnassignedAllFiles, countUnassignedAllFiles_db, ref countUnassignedAllFiles_equal);
            DiscardPropertyValueChange<int>("CountUnassignedFiles", ref countUnassignedFiles, countUnassignedFiles_db, ref countUnassignedFiles_equal);
            DiscardPropertyValueChange<DateTime>("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange<DateTime>("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
            // The string and enum discards follow the same by-value _db rule as the integer ones
            // above.
            DiscardPropertyValueChange<string>("Description", ref description, description_db, ref description_equal);
            DiscardPropertyValueChange<ExclusionType>("Exclusion", ref exclusion, exclusion_db, ref exclusion_equal);
            DiscardPropertyValueChange<string>("FilePath", ref filePath, filePath_db, ref filePath_equal);
            DiscardPropertyValueChange<bool>("HasConfiguration", ref hasConfiguration, hasConfiguration_db, ref hasConfiguration_equal);
            DiscardPropertyValueChange<long>("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }


        /// <summary>
        /// Only delegates to the base. This class registers no observers of its own that would need
        /// removing here.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);

        }

        /// <summary>
        /// Used to get a reference as an entity from this viewModel.
        /// </summary>
        public override IEntity AsEntity()
        {
            // The view model implements IStorageLocationDirectory itself, so it returns itself as
            // the entity and no separate data object is created or copied.
            return this;
        }

        #region Property Setters


        /// <summary>
        /// Returns the helper's Task directly. C# forbids ref parameters in async methods, so
        /// neither this method nor the helper is declared async, and any writes through the ref
        /// fields happen during the call, before the Task is returned. Callers await the Task to
        /// observe completion or failure.
        /// </summary>
        public Task SetDocumentCategoryIDAsync(ApplicationEvent evt, Nullable<long> value)
        {
            return SetPropertyValueReferenceNullableAsync(evt, "DocumentCategoryID", ref documentCategoryID, ref documentCategoryID_db, ref documentCategoryID_equal, documentCategory, value);
        }


        /// <summary>
        /// Async form of the DocumentKeyWordID setter. It takes the same field triple and child and
        /// adds the ApplicationEvent.
        /// </summary>
        public Task SetDocumentKeyWordIDAsync(ApplicationEvent evt, Nullable<long> value)
        {
            return SetPropertyValueReferenceNullableAsync(evt, "DocumentKeyWordID", ref documentKeyWordID, ref documentKeyWordID_db, ref documentKeyWordID_equal, documentKeyWord, value);
        }


        /// <summary>
        /// Async form of the DocumentKindID setter, following the same ref rules as the other async
        /// setters.
        /// </summary>
        public Task SetDocumentKindIDAsync(ApplicationEvent evt, Nullable<long> value)
        {
            return SetPropertyValueReferenceNullableAsync(evt, "DocumentKindID", ref documentKindID, ref documentKindID_db, ref documentKindID_equal, documentKind, value);
        }


        /// <summary>
        /// Async form of the DocumentOrganizationID setter.
        /// </summary>
        public Task SetDocumentOrganizationIDAsync(ApplicationEvent evt, Nullable<long> value)
        {
            return SetPropertyValueReferenceNullableAsync(evt, "DocumentOrganizationID", ref documentOrganizationID, ref documentOrganizationID_db, ref documentOrganizationID_equal, documentOrganization, value);
        }


        /// <summary>
        /// Async form of the DocumentPersonID setter.
        /// </summary>
        public Task SetDocumentPersonIDAsync(ApplicationEvent evt, Nullable<long> value)
        {
            return SetPropertyValueReferenceNullableAsync(evt, "DocumentPersonID", ref documentPersonID, ref documentPersonID_db, ref documentPersonID_equal, documentPerson, value);
        }


        /// <summary>
        /// Async form of the DocumentPropDetDateID setter.
        /// </summary>
        public Task SetDocumentPropDetDateIDAsync(ApplicationEvent evt, Nullable<long> value)
        {
            return SetPropertyValueReferenceNullableAsync(evt, "DocumentPropDetDateID", ref documentPropDetDateID, ref documentPropDetDateID_db, ref documentPropDetDateID_equal, documentPropDetDate, value);
        }


        /// <summary>
        /// Async form of the ParentID setter. It passes the parent child, which has this same class
        /// type.
        /// </summary>
        public Task SetParentIDAsync(ApplicationEvent evt, Nullable<long> value)
        {
            return SetPropertyValueReferenceNullableAsync(evt, "ParentID", ref parentID, ref parentID_db, ref parentID_equal, parent, value);
        }


        /// <summary>
        /// Non-nullable async variant. It takes a plain long and calls
        /// SetPropertyValueReferenceAsync rather than the Nullable version.
        /// </summary>
        public Task SetStorageLocationIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, "StorageLocationID", ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, storageLocation, value);
        }


        /// <summary>
        /// Non-nullable async variant for the tenant, paired with the tenant child view model.
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }


        #endregion //Property Setters

        #endregion //Methods

        #region Fields

        #region DocumentCategory

        /// <summary>
        /// Declared with the concrete class, while the DocumentCategory property exposes only
        /// ICategoryViewModel. Only InitializeData writes it, through a ref argument.
        /// </summary>
        private CategoryViewModel documentCategory;

        #region DocumentCategoryID


        /// <summary>
        /// Current value returned by the DocumentCategoryID getter.
        /// </summary>
        private Nullable<long> documentCategoryID;

        /// <summary>
        /// _db twin. UpdateScalarDbProperties hands it to its helper by reference, while the
        /// discard call passes it only by value.
        /// </summary>
        private Nullable<long> documentCategoryID_db;

        /// <summary>
        /// Equality flag. The constructor sets it to true; afterwards the setter, reset,
        /// database-update, accept and discard helpers receive it by reference.
        /// </summary>
        private bool documentCategoryID_equal;

        #endregion //documentCategoryID


        #endregion //DocumentCategory

        #region DocumentKeyWord

        /// <summary>
        /// Concrete keyword child, filled by InitializeData.
        /// </summary>
        private KeyWordViewModel documentKeyWord;

        #region DocumentKeyWordID


        /// <summary>
        /// Current keyword ID. It follows the same triple rules as documentCategoryID.
        /// </summary>
        private Nullable<long> documentKeyWordID;

        private Nullable<long> documentKeyWordID_db;

        private bool documentKeyWordID_equal;

        #endregion //documentKeyWordID


        #endregion //DocumentKeyWord

        #region DocumentKind

        /// <summary>
        /// Concrete document kind child, filled by InitializeData.
        /// </summary>
        private DocumentKindViewModel documentKind;

        #region DocumentKindID


        private Nullable<long> documentKindID;

        private Nullable<long> documentKindID_db;

        private bool documentKindID_equal;

        #endregion //documentKindID


        #endregion //DocumentKind

        #region DocumentOrganization

        /// <summary>
        /// Concrete organization child, filled by InitializeData.
        /// </summary>
        private OrganizationViewModel documentOrganization;

        #region DocumentOrganizationID


        private Nullable<long> documentOrganizationID;

        private Nullable<long> documentOrganizationID_db;

        private bool documentOrganizationID_equal;

        #endregion //documentOrganizationID


        #endregion //DocumentOrganization

        #region DocumentPerson

        /// <summary>
        /// Concrete person child, filled by InitializeData.
        /// </summary>
        private PersonViewModel documentPerson;

        #region DocumentPersonID


        private Nullable<long> documentPersonID;

        private Nullable<long> documentPersonID_db;

        private bool documentPersonID_equal;

        #endregion //documentPersonID


        #endregion //DocumentPerson

        #region DocumentPropDetDate

        /// <summary>
        /// Concrete child of class DocPropDetDateTimeViewModel, filled by InitializeData.
        /// </summary>
        private DocPropDetDateTimeViewModel documentPropDetDate;

        #region DocumentPropDetDateID


        private Nullable<long> documentPropDetDateID;

        private Nullable<long> documentPropDetDateID_db;

        private bool documentPropDetDateID_equal;

        #endregion //documentPropDetDateID


        #endregion //DocumentPropDetDate

        #region Parent

        /// <summary>
        /// The parent directory, of this same class, created through
        /// StorageLocationDirectoryViewModelFactory in InitializeData.
        /// </summary>
        private StorageLocationDirectoryViewModel parent;

        #region ParentID


        /// <summary>
        /// Current parent ID. It is null until a setter or a database row writes it.
        /// </summary>
        private Nullable<long> parentID;

        private Nullable<long> parentID_db;

        private bool parentID_equal;

        #endregion //parentID


        #endregion //Parent

        #region StorageLocation

        /// <summary>
        /// Concrete storage location child, filled by InitializeData.
        /// </summary>
        private StorageLocationViewModel storageLocation;

        #region StorageLocationID


        /// <summary>
        /// Plain long with no null state. It starts at 0, as does its _db twin.
        /// </summary>
        private long storageLocationID;

        private long storageLocationID_db;

        private bool storageLocationID_equal;

        #endregion //storageLocationID


        #endregion //StorageLocation

        #region Tenant

        /// <summary>
        /// Concrete tenant child, filled by InitializeData.
        /// </summary>
        private TenantViewModel tenant;

        #region TenantID


        /// <summary>
        /// Backing field for the overridden TenantID property. It starts at 0.
        /// </summary>
        private long tenantID;

        private long tenantID_db;

        private bool tenantID_equal;

        #endregion //tenantID


        #endregion //Tenant

        #region CountAllDocuments


        /// <summary>
        /// Like every int count field, it starts at 0, equal to its _db twin.
        /// </summary>
        private int countAllDocuments;

        private int countAllDocuments_db;

        private bool countAllDocuments_equal;

        #endregion //countAllDocuments

        #region CountAllFiles


        private int countAllFiles;

        private int countAllFiles_db;

        private bool countAllFiles_equal;

        #endregion //countAllFiles

        #region CountDirectories


        private int countDirectories;

        private int countDirectories_db;

        private bool countDirectories_equal;

        #endregion //countDirectories

        #region CountDocumentDirectories


        private int countDocumentDirectories;

        private int countDocumentDirectories_db;

        private bool countDocumentDirectories_equal;

        #endregion //countDocumentDirectories

        #region CountDocuments


        private int countDocuments;

        private int countDocuments_db;

        private bool countDocuments_equal;

        #endregion //countDocuments

        #region CountEvalAllFiles


        /// <summary>
        /// The CountEval... triples follow the same layout: current value, _db twin, then the
        /// equality flag.
        /// </summary>
        private int countEvalAllFiles;

        private int countEvalAllFiles_db;

        private bool countEvalAllFiles_equal;

        #endregion //countEvalAllFiles

        #region CountEvalDirectories


        private int countEvalDirectories;

        private int countEvalDirectories_db;

        private bool countEvalDirectories_equal;

        #endregion //countEvalDirectories

        #region CountEvalFiles


        private int countEvalFiles;

        private int countEvalFiles_db;

        private bool countEvalFiles_equal;

        #endregion //countEvalFiles

        #region CountEvalIncludedAllFiles


        private int countEvalIncludedAllFiles;

        private int countEvalIncludedAllFiles_db;

        private bool countEvalIncludedAllFiles_equal;

        #endregion //countEvalIncludedAllFiles

        #region CountEvalIncludedFiles


        private int countEvalIncludedFiles;

        private int countEvalIncludedFiles_db;

        private bool countEvalIncludedFiles_equal;

        #endregion //countEvalIncludedFiles

        #region CountEvalUnassignedAllFiles


        private int countEvalUnassignedAllFiles;

        private int countEvalUnassignedAllFiles_db;

        private bool countEvalUnassignedAllFiles_equal;

        #endregion //countEvalUnassignedAllFiles

        #region CountEvalUnassignedDirectories


        private int countEvalUnassignedDirectories;

        private int countEvalUnassignedDirectories_db;

        private bool countEvalUnassignedDirectories_equal;

        #endregion //countEvalUnassignedDirectories

        #region CountEvalUnassignedFiles


        private int countEvalUnassignedFiles;

        private int countEvalUnassignedFiles_db;

        private bool countEvalUnassignedFiles_equal;

        #endregion //countEvalUnassignedFiles

        #region CountEvalUnassignedIncludedAllFiles


        private int countEvalUnassignedIncludedAllFiles;

        private int countEvalUnassignedIncludedAllFiles_db;

        private bool countEvalUnassignedIncludedAllFiles_equal;

        #endregion //countEvalUnassignedIncludedAllFiles

        #region CountEvalUnassignedIncludedFiles


        private int countEvalUnassignedIncludedFiles;

        private int countEvalUnassignedIncludedFiles_db;

        private bool countEvalUnassignedIncludedFiles_equal;

        #endregion //countEvalUnassignedIncludedFiles

        #region CountFiles


        private int countFiles;

        private int countFiles_db;

        private bool countFiles_equal;

        #endregion //countFiles

        #region CountUnassignedAllFiles


        private int countUnassignedAllFiles;

        private int countUnassignedAllFiles_db;

        private bool countUnassignedAllFiles_equal;

        #endregion //countUnassignedAllFiles

        #region CountUnassignedFiles


        private int countUnassignedFiles;

        private int countUnassignedFiles_db;

        private bool countUnassignedFiles_equal;

        #endregion //countUnassignedFiles

        #region DateCreate


        /// <summary>
        /// DateTime fields start at DateTime.MinValue, and so does the twin.
        /// </summary>
        private DateTime dateCreate;

        private DateTime dateCreate_db;

        private bool dateCreate_equal;

        #endregion //dateCreate

        #region DateModify


        private DateTime dateModify;

        private DateTime dateModify_db;

        private bool dateModify_equal;

        #endregion //dateModify

        #region Description


        /// <summary>
        /// The string field and its twin both start as null.
        /// </summary>
        private string description;

        private string description_db;

        private bool description_equal;

        #endregion //description

        #region Exclusion


        /// <summary>
        /// The enum field and its twin both start at the zero value of ExclusionType.
        /// </summary>
        private ExclusionType exclusion;

        private ExclusionType exclusion_db;

        private bool exclusion_equal;

        #endregion //exclusion

        #region FilePath


        private string filePath;

        private string filePath_db;

        private bool filePath_equal;

        #endregion //filePath

        #region HasConfiguration


        /// <summary>
        /// The current value and twin start as false, and the flag is set to true by the
        /// constructor.
        /// </summary>
        private bool hasConfiguration;

        private bool hasConfiguration_db;

        private bool hasConfiguration_equal;

        #endregion //hasConfiguration

        #region RowVersion


        /// <summary>
        /// Last value triple in the class. It is tracked in exactly the same way as the others.
        /// </summary>
        private long rowVersion;

        private long rowVersion_db;

        private bool rowVersion_equal;

        #endregion //rowVersion

        #endregion //Fields

        #region IStorageLocationDirectory Members

        #region IEntity Members

        /// <summary>
        /// Explicit IEntity implementation that forwards both get and set to the ID member this
        /// class inherits, so access through IEntity and access through the class reach the same
        /// value.
        /// </summary>
        long IEntity.ID { get { return ID; } set { ID = value; } }

        #endregion

        #endregion

    }

} //ns
