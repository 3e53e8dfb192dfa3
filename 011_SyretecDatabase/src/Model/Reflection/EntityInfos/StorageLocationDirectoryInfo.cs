/*
 * Describes the StorageLocationDirectory entity to the model's reflection layer. It gives the
 * entity name, a query-types object, 35 scalar columns with their CLR types, nine single-valued
 * navigations and one list navigation. The constructor hands these descriptor arrays to the
 * EntityInfo base, then fetches each descriptor back by name and caches it in a private field.
 * Each cached field is exposed through a getter-only property, so callers reach a descriptor such
 * as FilePath directly instead of searching by string. The class is spread over many partial
 * blocks that merge into one type; after the first, each block holds one field and its getter.
 */
using System;
using System.Linq.Expressions;

using Syretec.General.Communication;
using Syretec.General.QueryLanguage;
using Syretec.Database.Entities;
using Syretec.Database.Model.Qql;
using Syretec.Database.Standard;
using Syretec.Database.Model.Common;
using Syretec.Database.Model.Common.Reflection;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    #region EntityInfo
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// The base call receives the entity name, a new query-types object and three arrays. Most
        /// scalar entries are (name, type). Description, FilePath, ParentID and the six
        /// Document...ID columns take a third boolean argument, which is true on every long? entry
        /// and on Description and false only on FilePath. Both string columns also carry 1000.
        /// Navigation entries pair a name with a lambda that selects a property on
        /// StorageLocationDirectory. Adding a column means adding it here and adding a matching
        /// lookup in the body.
        /// </summary>
        public StorageLocationDirectoryInfo() :
            base("StorageLocationDirectory",
                new StorageLocationDirectoryQueryTypesInfo(),
                new IScalarPropertyInfo[]
                {
                    new ScalarPropertyInfo("ID", typeof(long)),
                    new ScalarPropertyInfo("CountAllDocuments", typeof(int)),
                    new ScalarPropertyInfo("CountAllFiles", typeof(int)),
                    new ScalarPropertyInfo("CountDirectories", typeof(int)),
                    new ScalarPropertyInfo("CountDocumentDirectories", typeof(int)),
                    new ScalarPropertyInfo("CountDocuments", typeof(int)),
                    new ScalarPropertyInfo("CountEvalAllFiles", typeof(int)),
                    new ScalarPropertyInfo("CountEvalDirectories", typeof(int)),
                    new ScalarPropertyInfo("CountEvalFiles", typeof(int)),
                    new ScalarPropertyInfo("CountEvalIncludedAllFiles", typeof(int)),
                    new ScalarPropertyInfo("CountEvalIncludedFiles", typeof(int)),
                    new ScalarPropertyInfo("CountEvalUnassignedAllFiles", typeof(int)),
                    new ScalarPropertyInfo("CountEvalUnassignedDirectories", typeof(int)),
                    new ScalarPropertyInfo("CountEvalUnassignedFiles", typeof(int)),
                    new ScalarPropertyInfo("CountEvalUnassignedIncludedAllFiles", typeof(int)),
                    new ScalarPropertyInfo("CountEvalUnassignedIncludedFiles", typeof(int)),
                    new ScalarPropertyInfo("CountFiles", typeof(int)),
                    new ScalarPropertyInfo("CountUnassignedAllFiles", typeof(int)),
                    new ScalarPropertyInfo("CountUnassignedFiles", typeof(int)),
                    new ScalarPropertyInfo("DateCreate", typeof(DateTime)),
                    new ScalarPropertyInfo("DateModify", typeof(DateTime)),
                    new ScalarPropertyInfo("Description", typeof(string), true, 1000),
                    new ScalarPropertyInfo("DocumentCategoryID", typeof(long?), true),
                    new ScalarPropertyInfo("DocumentKeyWordID", typeof(long?), true),
                    new ScalarPropertyInfo("DocumentKindID", typeof(long?), true),
                    new ScalarPropertyInfo("DocumentOrganizationID", typeof(long?), true),
                    new ScalarPropertyInfo("DocumentPersonID", typeof(long?), true),
                    new ScalarPropertyInfo("DocumentPropDetDateID", typeof(long?), true),
                    new ScalarPropertyInfo("Exclusion", typeof(ExclusionType)),
                    new ScalarPropertyInfo("FilePath", typeof(string), false, 1000),
                    new ScalarPropertyInfo("HasConfiguration", typeof(bool)),
                    new ScalarPropertyInfo("ParentID", typeof(long?), true),
                    new ScalarPropertyInfo("RowVersion", typeof(long)),
                    new ScalarPropertyInfo("StorageLocationID", typeof(long)),
                    new ScalarPropertyInfo("TenantID", typeof(long))
                },
                new INavigationPropertySingleInfo[]
                {
                    new NavigationPropertySingleInfo<StorageLocationDirectory, Category>("Category", src => src.DocumentCategory),
                    new NavigationPropertySingleInfo<StorageLocationDirectory, KeyWord>("KeyWord", src => src.DocumentKeyWord),
                    new NavigationPropertySingleInfo<StorageLocationDirectory, DocumentKind>("DocumentKind", src => src.DocumentKind),
                    new NavigationPropertySingleInfo<StorageLocationDirectory, Organization>("Organization", src => src.DocumentOrganization),
                    new NavigationPropertySingleInfo<StorageLocationDirectory, Person>("Person", src => src.DocumentPerson),
                    new NavigationPropertySingleInfo<StorageLocationDirectory, DocPropDetDateTime>("DocPropDetDateTime", src => src.DocumentPropDetDate),
                    new NavigationPropertySingleInfo<StorageLocationDirectory, StorageLocationDirectory>("StorageLocationDirectory", src => src.Parent),
                    new NavigationPropertySingleInfo<StorageLocationDirectory, StorageLocation>("StorageLocation", src => src.StorageLocation),
                    new NavigationPropertySingleInfo<StorageLocationDirectory, Tenant>("Tenant", src => src.Tenant)
                },
                new INavigationPropertyListInfo[]
                {
                    new NavigationPropertyListInfo<StorageLocationDirectory, StorageLocationDirectory_Evaluation>("StorageLocationDirectory_Evaluation", src => src.Evaluations, target => target.StorageLocationDirectoryID)
                })
        {
            // C# runs the body only after the base constructor has received the arrays above, so
            // every lookup here is made against the descriptors just passed in. Each scalar name
            // here repeats, with the same case, the first argument of its ScalarPropertyInfo
            // entry.
            iD = GetScalarProperty("ID");
            countAllDocuments = GetScalarProperty("CountAllDocuments");
            countAllFiles = GetScalarProperty("CountAllFiles");
            countDirectories = GetScalarProperty("CountDirectories");
            countDocumentDirectories = GetScalarProperty("CountDocumentDirectories");
            countDocuments = GetScalarProperty("CountDocuments");
            countEvalAllFiles = GetScalarProperty("CountEvalAllFiles");
            countEvalDirectories = GetScalarProperty("CountEvalDirectories");
            countEvalFiles = GetScalarProperty("CountEvalFiles");
            countEvalIncludedAllFiles = GetScalarProperty("CountEvalIncludedAllFiles");
            countEvalIncludedFiles = GetScalarProperty("CountEvalIncludedFiles");
            countEvalUnassignedAllFiles = GetScalarProperty("CountEvalUnassignedAllFiles");
            countEvalUnassignedDirectories = GetScalarProperty("CountEvalUnassignedDirectories");
            countEvalUnassignedFiles = GetScalarProperty("CountEvalUnassignedFiles");
            countEvalUnassignedIncludedAllFiles = GetScalarProperty("CountEvalUnassignedIncludedAllFiles");
            countEvalUnassignedIncludedFiles = GetScalarProperty("CountEvalUnassignedIncludedFiles");
            countFiles = GetScalarProperty("CountFiles");
            countUnassignedAllFiles = GetScalarProperty("CountUnassignedAllFiles");
            countUnassignedFiles = GetScalarProperty("CountUnassignedFiles");
            dateCreate = GetScalarProperty("DateCreate");
            dateModify = GetScalarProperty("DateModify");
            description = GetScalarProperty("Description");
            documentCategoryID = GetScalarProperty("DocumentCategoryID");
            documentKeyWordID = GetScalarProperty("DocumentKeyWordID");
            documentKindID = GetScalarProperty("DocumentKindID");
            documentOrganizationID = GetScalarProperty("DocumentOrganizationID");
            documentPersonID = GetScalarProperty("DocumentPersonID");
            documentPropDetDateID = GetScalarProperty("DocumentPropDetDateID");
            exclusion = GetScalarProperty("Exclusion");
            filePath = GetScalarProperty("FilePath");
            hasConfiguration = GetScalarProperty("HasConfiguration");
            parentID = GetScalarProperty("ParentID");
            rowVersion = GetScalarProperty("RowVersion");
            storageLocationID = GetScalarProperty("StorageLocationID");
            tenantID = GetScalarProperty("TenantID");
            // Single navigations are fetched with GetTarget, passing the entity property name that
            // each selector lambda reads. For example, DocumentCategory goes with src =>
            // src.DocumentCategory and Parent goes with src => src.Parent.
            documentCategory = GetTarget("DocumentCategory");
            documentKeyWord = GetTarget("DocumentKeyWord");
            documentKind = GetTarget("DocumentKind");
            documentOrganization = GetTarget("DocumentOrganization");
            documentPerson = GetTarget("DocumentPerson");
            documentPropDetDate = GetTarget("DocumentPropDetDate");
            parent = GetTarget("Parent");
            storageLocation = GetTarget("StorageLocation");
            tenant = GetTarget("Tenant");
            // The one list navigation is fetched with GetTargetList rather than GetTarget. Its key
            // is Evaluations, the property read by the selector src => src.Evaluations.
            evaluations = GetTargetList("Evaluations");
        }

        /// <summary>
        /// This is an explicit interface implementation. Code that holds
        /// IStorageLocationDirectoryInfo gets the query-types object typed as
        /// IStorageLocationDirectoryQuertyTypesInfo. Code that holds the class sees QueryTypes with
        /// its concrete StorageLocationDirectoryQueryTypesInfo type. The return compiles only
        /// because that concrete type converts to the interface.
        /// </summary>
        IStorageLocationDirectoryQuertyTypesInfo IStorageLocationDirectoryInfo.QueryTypes { get { return QueryTypes; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Descriptor for the long ID column, filled by the first lookup in the constructor. Like
        /// every field in the later blocks, it is assigned in the constructor body and read only
        /// through its getter.
        /// </summary>
        private IScalarPropertyInfo iD;

        public IScalarPropertyInfo ID { get { return iD; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountAllDocuments. Renaming this column means changing both the
        /// registration string in the base call and this lookup string.
        /// </summary>
        private IScalarPropertyInfo countAllDocuments;

        public IScalarPropertyInfo CountAllDocuments { get { return countAllDocuments; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountAllFiles. Like every Count... column, it is registered with only
        /// a name and a type, without the optional boolean or length.
        /// </summary>
        private IScalarPropertyInfo countAllFiles;

        public IScalarPropertyInfo CountAllFiles { get { return countAllFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountDirectories, resolved in the constructor by its exact registered
        /// name.
        /// </summary>
        private IScalarPropertyInfo countDirectories;

        public IScalarPropertyInfo CountDirectories { get { return countDirectories; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountDocumentDirectories, taken from the scalar array passed to the
        /// base constructor.
        /// </summary>
        private IScalarPropertyInfo countDocumentDirectories;

        public IScalarPropertyInfo CountDocumentDirectories { get { return countDocumentDirectories; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountDocuments. CountAllDocuments, a separate column, has its own
        /// field above.
        /// </summary>
        private IScalarPropertyInfo countDocuments;

        public IScalarPropertyInfo CountDocuments { get { return countDocuments; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountEvalAllFiles, the first of ten CountEval... columns registered
        /// in a row in the base call.
        /// </summary>
        private IScalarPropertyInfo countEvalAllFiles;

        public IScalarPropertyInfo CountEvalAllFiles { get { return countEvalAllFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountEvalDirectories, cached here so callers avoid a string lookup.
        /// </summary>
        private IScalarPropertyInfo countEvalDirectories;

        public IScalarPropertyInfo CountEvalDirectories { get { return countEvalDirectories; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountEvalFiles. It is distinct from CountEvalAllFiles, and each has
        /// its own registration and lookup.
        /// </summary>
        private IScalarPropertyInfo countEvalFiles;

        public IScalarPropertyInfo CountEvalFiles { get { return countEvalFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountEvalIncludedAllFiles, assigned once from GetScalarProperty.
        /// </summary>
        private IScalarPropertyInfo countEvalIncludedAllFiles;

        public IScalarPropertyInfo CountEvalIncludedAllFiles { get { return countEvalIncludedAllFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountEvalIncludedFiles. Its registration and its lookup use the same
        /// string.
        /// </summary>
        private IScalarPropertyInfo countEvalIncludedFiles;

        public IScalarPropertyInfo CountEvalIncludedFiles { get { return countEvalIncludedFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountEvalUnassignedAllFiles, one of five CountEvalUnassigned...
        /// columns.
        /// </summary>
        private IScalarPropertyInfo countEvalUnassignedAllFiles;

        public IScalarPropertyInfo CountEvalUnassignedAllFiles { get { return countEvalUnassignedAllFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountEvalUnassignedDirectories, resolved after the base constructor
        /// has run.
        /// </summary>
        private IScalarPropertyInfo countEvalUnassignedDirectories;

        public IScalarPropertyInfo CountEvalUnassignedDirectories { get { return countEvalUnassignedDirectories; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountEvalUnassignedFiles, exposed unchanged by the getter below.
        /// </summary>
        private IScalarPropertyInfo countEvalUnassignedFiles;

        public IScalarPropertyInfo CountEvalUnassignedFiles { get { return countEvalUnassignedFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountEvalUnassignedIncludedAllFiles, the longest column name in the
        /// scalar array.
        /// </summary>
        private IScalarPropertyInfo countEvalUnassignedIncludedAllFiles;

        public IScalarPropertyInfo CountEvalUnassignedIncludedAllFiles { get { return countEvalUnassignedIncludedAllFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountEvalUnassignedIncludedFiles, the last CountEval... column
        /// registered.
        /// </summary>
        private IScalarPropertyInfo countEvalUnassignedIncludedFiles;

        public IScalarPropertyInfo CountEvalUnassignedIncludedFiles { get { return countEvalUnassignedIncludedFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountFiles, registered after the CountEval... group and before the
        /// two CountUnassigned... columns.
        /// </summary>
        private IScalarPropertyInfo countFiles;

        public IScalarPropertyInfo CountFiles { get { return countFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountUnassignedAllFiles, registered as a plain name and type.
        /// </summary>
        private IScalarPropertyInfo countUnassignedAllFiles;

        public IScalarPropertyInfo CountUnassignedAllFiles { get { return countUnassignedAllFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Int descriptor for CountUnassignedFiles, the last of the 19 int count columns.
        /// </summary>
        private IScalarPropertyInfo countUnassignedFiles;

        public IScalarPropertyInfo CountUnassignedFiles { get { return countUnassignedFiles; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// DateTime descriptor for DateCreate. Its type is the non-nullable DateTime, not
        /// DateTime?.
        /// </summary>
        private IScalarPropertyInfo dateCreate;

        public IScalarPropertyInfo DateCreate { get { return dateCreate; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// DateTime descriptor for DateModify, registered the same way as DateCreate.
        /// </summary>
        private IScalarPropertyInfo dateModify;

        public IScalarPropertyInfo DateModify { get { return dateModify; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// String descriptor for Description, registered with true and a length of 1000. Among the
        /// string columns, it differs from FilePath only in the boolean.
        /// </summary>
        private IScalarPropertyInfo description;

        public IScalarPropertyInfo Description { get { return description; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Descriptor for DocumentCategoryID, declared long? and registered with true.
        /// </summary>
        private IScalarPropertyInfo documentCategoryID;

        public IScalarPropertyInfo DocumentCategoryID { get { return documentCategoryID; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Descriptor for DocumentKeyWordID, a long? column registered with true.
        /// </summary>
        private IScalarPropertyInfo documentKeyWordID;

        public IScalarPropertyInfo DocumentKeyWordID { get { return documentKeyWordID; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Descriptor for DocumentKindID, long? with true, like the other Document...ID columns.
        /// </summary>
        private IScalarPropertyInfo documentKindID;

        public IScalarPropertyInfo DocumentKindID { get { return documentKindID; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Descriptor for DocumentOrganizationID, a long? column registered with true.
        /// </summary>
        private IScalarPropertyInfo documentOrganizationID;

        public IScalarPropertyInfo DocumentOrganizationID { get { return documentOrganizationID; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Descriptor for DocumentPersonID, long? with true.
        /// </summary>
        private IScalarPropertyInfo documentPersonID;

        public IScalarPropertyInfo DocumentPersonID { get { return documentPersonID; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Descriptor for DocumentPropDetDateID, the last of six long? Document...ID columns.
        /// </summary>
        private IScalarPropertyInfo documentPropDetDateID;

        public IScalarPropertyInfo DocumentPropDetDateID { get { return documentPropDetDateID; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Descriptor for Exclusion, whose CLR type is the ExclusionType enum rather than a
        /// primitive.
        /// </summary>
        private IScalarPropertyInfo exclusion;

        public IScalarPropertyInfo Exclusion { get { return exclusion; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// String descriptor for FilePath, length 1000. It is the only entry whose boolean argument
        /// is false.
        /// </summary>
        private IScalarPropertyInfo filePath;

        public IScalarPropertyInfo FilePath { get { return filePath; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Bool descriptor for HasConfiguration, registered with only a name and type.
        /// </summary>
        private IScalarPropertyInfo hasConfiguration;

        public IScalarPropertyInfo HasConfiguration { get { return hasConfiguration; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Descriptor for ParentID. It is declared long? and registered with true, so the column
        /// itself permits having no parent value.
        /// </summary>
        private IScalarPropertyInfo parentID;

        public IScalarPropertyInfo ParentID { get { return parentID; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Long descriptor for RowVersion, a plain name-and-type registration.
        /// </summary>
        private IScalarPropertyInfo rowVersion;

        public IScalarPropertyInfo RowVersion { get { return rowVersion; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Descriptor for StorageLocationID, declared as non-nullable long.
        /// </summary>
        private IScalarPropertyInfo storageLocationID;

        public IScalarPropertyInfo StorageLocationID { get { return storageLocationID; } }
    }
    #endregion

    #region Scalar properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Descriptor for TenantID, a non-nullable long and the last scalar registered and looked
        /// up.
        /// </summary>
        private IScalarPropertyInfo tenantID;

        public IScalarPropertyInfo TenantID { get { return tenantID; } }
    }
    #endregion

    #region Navigation properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Single navigation whose target type is Category, reached through the lambda src =&gt;
        /// src.DocumentCategory.
        /// </summary>
        private INavigationPropertySingleInfo documentCategory;

        public INavigationPropertySingleInfo DocumentCategory { get { return documentCategory; } }
    }
    #endregion

    #region Navigation properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Single navigation to KeyWord, reached through src.DocumentKeyWord.
        /// </summary>
        private INavigationPropertySingleInfo documentKeyWord;

        public INavigationPropertySingleInfo DocumentKeyWord { get { return documentKeyWord; } }
    }
    #endregion

    #region Navigation properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Single navigation to DocumentKind, reached through src.DocumentKind.
        /// </summary>
        private INavigationPropertySingleInfo documentKind;

        public INavigationPropertySingleInfo DocumentKind { get { return documentKind; } }
    }
    #endregion

    #region Navigation properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Single navigation to Organization, reached through src.DocumentOrganization.
        /// </summary>
        private INavigationPropertySingleInfo documentOrganization;

        public INavigationPropertySingleInfo DocumentOrganization { get { return documentOrganization; } }
    }
    #endregion

    #region Navigation properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Single navigation to Person, reached through src.DocumentPerson.
        /// </summary>
        private INavigationPropertySingleInfo documentPerson;

        public INavigationPropertySingleInfo DocumentPerson { get { return documentPerson; } }
    }
    #endregion

    #region Navigation properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Single navigation whose target type is DocPropDetDateTime, reached through
        /// src.DocumentPropDetDate.
        /// </summary>
        private INavigationPropertySingleInfo documentPropDetDate;

        public INavigationPropertySingleInfo DocumentPropDetDate { get { return documentPropDetDate; } }
    }
    #endregion

    #region Navigation properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Self-referencing navigation, with StorageLocationDirectory as both source and target
        /// type, reached through src.Parent.
        /// </summary>
        private INavigationPropertySingleInfo parent;

        public INavigationPropertySingleInfo Parent { get { return parent; } }
    }
    #endregion

    #region Navigation properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Single navigation to StorageLocation, reached through src.StorageLocation.
        /// </summary>
        private INavigationPropertySingleInfo storageLocation;

        public INavigationPropertySingleInfo StorageLocation { get { return storageLocation; } }
    }
    #endregion

    #region Navigation properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// Single navigation to Tenant, reached through src.Tenant and fetched by the last
        /// GetTarget call.
        /// </summary>
        private INavigationPropertySingleInfo tenant;

        public INavigationPropertySingleInfo Tenant { get { return tenant; } }
    }
    #endregion

    #region Navigation properties
    internal partial class StorageLocationDirectoryInfo : EntityInfo<StorageLocationDirectory, StorageLocationDirectoryQueryTypesInfo>, IStorageLocationDirectoryInfo
    {
        /// <summary>
        /// The only list navigation. It reaches StorageLocationDirectory_Evaluation rows through
        /// src.Evaluations and uses target.StorageLocationDirectoryID as the key selected on the
        /// evaluation side.
        /// </summary>
        private INavigationPropertyListInfo evaluations;

        public INavigationPropertyListInfo Evaluations { get { return evaluations; } }
    }
    #endregion
}
