/*
 * Defines six entity classes, each paired with a typed list class, that keep every column and
 * every related object in a plain field behind a get/set property. Each public constructor gives
 * SampleDataEntityViewModel a fixed entity name equal to the class name without its Sample prefix.
 * The protected constructor lets a subclass pass a different name. An ID field and its matching
 * object field are stored apart, so whoever fills in the data must set both. Each class returns
 * itself from AsEntity and forwards IEntity.ID to the base ID.
 */
#nullable disable
using Syretec.Client.ViewModel;
using Syretec.Database;
using Syretec.Database.Entities;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
	/// <summary>
	/// Holds one link between a person and an organization. PersonID and OrganizationID are
	/// required longs, while OrganizationRelationID is nullable and may stay null.
	/// </summary>
	public class SamplePerson_Organization : SampleDataEntityViewModel, IPerson_Organization
	{
		/// <summary>
		/// DateTime fields are value types and read DateTime.MinValue until assigned, because
		/// nothing here stamps them.
		/// </summary>
		private DateTime dateCreate;
		private DateTime dateModify;
		/// <summary>
		/// OrganizationID and the Organization object are independent fields, so assigning
		/// Organization leaves OrganizationID at its old value, for example 0.
		/// </summary>
		private long organizationID;
		private long? organizationRelationID;
		private long personID;
		private long rowVersion;
		private long tenantID;
		/// <summary>
		/// Every related-object field starts null, so readers of Organization,
		/// OrganizationRelation, Person or Tenant must allow for null.
		/// </summary>
		private SampleOrganization organization;
		private SamplePersonOrganizationRelation organizationRelation;
		private SamplePerson person;
		private SampleTenant tenant;
		
		/// <summary>
		/// Passes the fixed name "Person_Organization" to the base constructor as the entity name.
		/// </summary>
		public SamplePerson_Organization() : base("Person_Organization")
		{
		}
		
		/// <summary>
		/// Lets a derived class supply its own entity name while reusing every field of this class.
		/// </summary>
		protected SamplePerson_Organization(string entityName) :
			base(entityName)
		{
			
		}
		
		public DateTime DateCreate
		{
			get
			{
				return this.dateCreate;
			}
			set
			{
				this.dateCreate = value;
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
				this.dateModify = value;
			}
		}
		
		public long OrganizationID
		{
			get
			{
				return this.organizationID;
			}
			set
			{
				this.organizationID = value;
			}
		}
		
		/// <summary>
		/// Null means no relation ID is set, and reading .Value while it is null throws
		/// InvalidOperationException.
		/// </summary>
		public long? OrganizationRelationID
		{
			get
			{
				return this.organizationRelationID;
			}
			set
			{
				this.organizationRelationID = value;
			}
		}
		
		public long PersonID
		{
			get
			{
				return this.personID;
			}
			set
			{
				this.personID = value;
			}
		}
		
		/// <summary>
		/// The value is only stored, because no setter here increments or compares it.
		/// </summary>
		public long RowVersion
		{
			get
			{
				return this.rowVersion;
			}
			set
			{
				this.rowVersion = value;
			}
		}
		
		/// <summary>
		/// Overrides the base TenantID so that reads and writes go to this class's tenantID field.
		/// </summary>
		public override long TenantID
		{
			get
			{
				return this.tenantID;
			}
			set
			{
				this.tenantID = value;
			}
		}
		
		public SampleOrganization Organization
		{
			get
			{
				return this.organization;
			}
			set
			{
				this.organization = value;
			}
		}
		
		public SamplePersonOrganizationRelation OrganizationRelation
		{
			get
			{
				return this.organizationRelation;
			}
			set
			{
				this.organizationRelation = value;
			}
		}
		
		public SamplePerson Person
		{
			get
			{
				return this.person;
			}
			set
			{
				this.person = value;
			}
		}
		
		/// <summary>
		/// Tenant and TenantID form another pair that is not kept in step, so setting one never
		/// updates the other.
		/// </summary>
		public SampleTenant Tenant
		{
			get
			{
				return this.tenant;
			}
			set
			{
				this.tenant = value;
			}
		}
		
		/// <summary>
		/// Returns this same instance rather than a copy, so changes made through the returned
		/// IEntity appear on this object.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}
		
		/// <summary>
		/// Explicit implementation that forwards to base.ID, so IEntity.ID and the base ID always
		/// read and write the same value.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}
	
	/// <summary>
	/// The constructor adds nothing, so all list behaviour comes from
	/// SampleDataEntityViewModelList&lt;T&gt;.
	/// </summary>
	public class SamplePerson_OrganizationList : SampleDataEntityViewModelList<SamplePerson_Organization>
	{
		public SamplePerson_OrganizationList()
		{
		}
	}
	
	/// <summary>
	/// Holds one storage location's settings, last-evaluation figures and links to its root
	/// directory, tenant and per-file-type entries.
	/// </summary>
	public class SampleStorageLocation : SampleDataEntityViewModel, IStorageLocation
	{
		private DateTime dateCreate;
		/// <summary>
		/// DateLastEval and DateStartDocument are nullable, so null means no value. DateCreate and
		/// DateModify default to DateTime.MinValue.
		/// </summary>
		private DateTime? dateLastEval;
		private DateTime dateModify;
		private DateTime? dateStartDocument;
		/// <summary>
		/// String fields start null rather than empty, because #nullable disable is active and no
		/// initialiser is given.
		/// </summary>
		private string definition;
		private string description;
		/// <summary>
		/// The four durations start at TimeSpan.Zero. Nothing here checks that
		/// DurationLastEvalTotal is at least the sum of the three parts.
		/// </summary>
		private TimeSpan durationLastEvalDatabaseRead;
		private TimeSpan durationLastEvalDatabaseWrite;
		private TimeSpan durationLastEvalFileSystemRead;
		private TimeSpan durationLastEvalTotal;
		/// <summary>
		/// IsOrphan and NumOrphanDocuments are separate fields, and neither is derived from the
		/// other.
		/// </summary>
		private bool isOrphan;
		private string name;
		private int numOrphanDocuments;
		/// <summary>
		/// RootDirectoryID is nullable and stored apart from RootDirectory, so either one can be
		/// set without the other.
		/// </summary>
		private long? rootDirectoryID;
		private long rowVersion;
		/// <summary>
		/// Unassigned enum fields such as State and Type hold the enum's 0 value.
		/// </summary>
		private Syretec.General.Communication.StorageLocationState state;
		private long tenantID;
		private Syretec.General.Communication.StorageLocationType type;
		private SampleStorageLocationDirectory rootDirectory;
		private SampleTenant tenant;
		/// <summary>
		/// FileTypes starts null rather than as an empty list, so code that iterates it must check
		/// for null or assign a list first.
		/// </summary>
		private SampleStorageLocation_FileTypeList fileTypes;
		
		/// <summary>
		/// Passes the fixed name "StorageLocation" to the base constructor.
		/// </summary>
		public SampleStorageLocation() : base("StorageLocation")
		{
		}
		
		/// <summary>
		/// Lets a subclass reuse these fields under another entity name.
		/// </summary>
		protected SampleStorageLocation(string entityName) :
			base(entityName)
		{
			
		}
		
		public DateTime DateCreate
		{
			get
			{
				return this.dateCreate;
			}
			set
			{
				this.dateCreate = value;
			}
		}
		
		/// <summary>
		/// Null here means the location has no evaluation date recorded.
		/// </summary>
		public DateTime? DateLastEval
		{
			get
			{
				return this.dateLastEval;
			}
			set
			{
				this.dateLastEval = value;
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
				this.dateModify = value;
			}
		}
		
		public DateTime? DateStartDocument
		{
			get
			{
				return this.dateStartDocument;
			}
			set
			{
				this.dateStartDocument = value;
			}
		}
		
		/// <summary>
		/// Definition is kept as an opaque string, and this class neither parses nor validates it.
		/// </summary>
		public string Definition
		{
			get
			{
				return this.definition;
			}
			set
			{
				this.definition = value;
			}
		}
		
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}
		
		public TimeSpan DurationLastEvalDatabaseRead
		{
			get
			{
				return this.durationLastEvalDatabaseRead;
			}
			set
			{
				this.durationLastEvalDatabaseRead = value;
			}
		}
		
		public TimeSpan DurationLastEvalDatabaseWrite
		{
			get
			{
				return this.durationLastEvalDatabaseWrite;
			}
			set
			{
				this.durationLastEvalDatabaseWrite = value;
			}
		}
		
		public TimeSpan DurationLastEvalFileSystemRead
		{
			get
			{
				return this.durationLastEvalFileSystemRead;
			}
			set
			{
				this.durationLastEvalFileSystemRead = value;
			}
		}
		
		/// <summary>
		/// The setter accepts any TimeSpan, including negative values.
		/// </summary>
		public TimeSpan DurationLastEvalTotal
		{
			get
			{
				return this.durationLastEvalTotal;
			}
			set
			{
				this.durationLastEvalTotal = value;
			}
		}
		
		public bool IsOrphan
		{
			get
			{
				return this.isOrphan;
			}
			set
			{
				this.isOrphan = value;
			}
		}
		
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		
		/// <summary>
		/// A plain int starting at 0, and the setter accepts negative numbers as they are.
		/// </summary>
		public int NumOrphanDocuments
		{
			get
			{
				return this.numOrphanDocuments;
			}
			set
			{
				this.numOrphanDocuments = value;
			}
		}
		
		/// <summary>
		/// Setting this does not load or replace RootDirectory.
		/// </summary>
		public long? RootDirectoryID
		{
			get
			{
				return this.rootDirectoryID;
			}
			set
			{
				this.rootDirectoryID = value;
			}
		}
		
		public long RowVersion
		{
			get
			{
				return this.rowVersion;
			}
			set
			{
				this.rowVersion = value;
			}
		}
		
		public Syretec.General.Communication.StorageLocationState State
		{
			get
			{
				return this.state;
			}
			set
			{
				this.state = value;
			}
		}
		
		/// <summary>
		/// Override backed by this class's own tenantID field.
		/// </summary>
		public override long TenantID
		{
			get
			{
				return this.tenantID;
			}
			set
			{
				this.tenantID = value;
			}
		}
		
		public Syretec.General.Communication.StorageLocationType Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}
		
		/// <summary>
		/// The directory's StorageLocation can point back to this object, so a recursive walk over
		/// these links must track the objects it has visited.
		/// </summary>
		public SampleStorageLocationDirectory RootDirectory
		{
			get
			{
				return this.rootDirectory;
			}
			set
			{
				this.rootDirectory = value;
			}
		}
		
		public SampleTenant Tenant
		{
			get
			{
				return this.tenant;
			}
			set
			{
				this.tenant = value;
			}
		}
		
		/// <summary>
		/// Each entry can refer back here through its StorageLocation property, and no code in this
		/// class sets that back-reference.
		/// </summary>
		public SampleStorageLocation_FileTypeList FileTypes
		{
			get
			{
				return this.fileTypes;
			}
			set
			{
				this.fileTypes = value;
			}
		}
		
		/// <summary>
		/// Returns the instance itself, so no wrapper or copy is created.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}
		
		/// <summary>
		/// Forwards to base.ID, so the interface and the base share one ID value.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}
	
	/// <summary>
	/// The list type comes entirely from the generic base, and the constructor adds nothing.
	/// </summary>
	public class SampleStorageLocationList : SampleDataEntityViewModelList<SampleStorageLocation>
	{
		public SampleStorageLocationList()
		{
		}
	}
	
	/// <summary>
	/// Holds one directory of a storage location: eighteen counters, six optional document links
	/// kept both as ID and as object, an exclusion setting, and links to its parent, location,
	/// tenant and evaluations.
	/// </summary>
	public class SampleStorageLocationDirectory : SampleDataEntityViewModel, IStorageLocationDirectory
	{
		/// <summary>
		/// Each counter is an independent int starting at 0, and none is computed from another. For
		/// example, setting CountFiles to 3 leaves CountAllFiles unchanged.
		/// </summary>
		private int countAllDocuments;
		private int countAllFiles;
		private int countDirectories;
		private int countDocumentDirectories;
		private int countDocuments;
		private int countEvalAllFiles;
		private int countEvalDirectories;
		private int countEvalFiles;
		private int countEvalIncludedAllFiles;
		private int countEvalIncludedFiles;
		private int countEvalUnassignedAllFiles;
		private int countEvalUnassignedDirectories;
		private int countEvalUnassignedFiles;
		private int countEvalUnassignedIncludedAllFiles;
		private int countEvalUnassignedIncludedFiles;
		private int countFiles;
		private int countUnassignedAllFiles;
		private int countUnassignedFiles;
		/// <summary>
		/// Both timestamps default to DateTime.MinValue until assigned.
		/// </summary>
		private DateTime dateCreate;
		private DateTime dateModify;
		private string description;
		/// <summary>
		/// Each nullable document ID has a matching object field below, with DocumentPropDetDateID
		/// paired to DocumentPropDetDate. Null means no ID is set, and the members of a pair are
		/// not synchronised.
		/// </summary>
		private long? documentCategoryID;
		private long? documentKeyWordID;
		private long? documentKindID;
		private long? documentOrganizationID;
		private long? documentPersonID;
		private long? documentPropDetDateID;
		/// <summary>
		/// Exclusion holds the enum's 0 value until assigned.
		/// </summary>
		private Syretec.General.Communication.ExclusionType exclusion;
		/// <summary>
		/// FilePath is stored as given, with no normalisation or check that it lies under its
		/// storage location.
		/// </summary>
		private string filePath;
		private bool hasConfiguration;
		/// <summary>
		/// ParentID is nullable, and together with the Parent field of the same type it lets
		/// directories chain into a tree. Null in both means no parent is set.
		/// </summary>
		private long? parentID;
		private long rowVersion;
		private long storageLocationID;
		private long tenantID;
		private SampleCategory documentCategory;
		private SampleKeyWord documentKeyWord;
		private SampleDocumentKind documentKind;
		private SampleOrganization documentOrganization;
		private SamplePerson documentPerson;
		private SampleDocPropDetDateTime documentPropDetDate;
		private SampleStorageLocationDirectory parent;
		private SampleStorageLocation storageLocation;
		private SampleTenant tenant;
		/// <summary>
		/// Evaluations starts null rather than empty.
		/// </summary>
		private SampleStorageLocationDirectory_EvaluationList evaluations;
		
		/// <summary>
		/// Passes the fixed name "StorageLocationDirectory" to the base constructor.
		/// </summary>
		public SampleStorageLocationDirectory() : base("StorageLocationDirectory")
		{
		}
		
		/// <summary>
		/// Lets a subclass reuse these fields under another entity name.
		/// </summary>
		protected SampleStorageLocationDirectory(string entityName) :
			base(entityName)
		{
			
		}
		
		public int CountAllDocuments
		{
			get
			{
				return this.countAllDocuments;
			}
			set
			{
				this.countAllDocuments = value;
			}
		}
		
		public int CountAllFiles
		{
			get
			{
				return this.countAllFiles;
			}
			set
			{
				this.countAllFiles = value;
			}
		}
		
		public int CountDirectories
		{
			get
			{
				return this.countDirectories;
			}
			set
			{
				this.countDirectories = value;
			}
		}
		
		public int CountDocumentDirectories
		{
			get
			{
				return this.countDocumentDirectories;
			}
			set
			{
				this.countDocumentDirectories = value;
			}
		}
		
		public int CountDocuments
		{
			get
			{
				return this.countDocuments;
			}
			set
			{
				this.countDocuments = value;
			}
		}
		
		/// <summary>
		/// The CountEval* values are stored apart from the plain counts, so nothing keeps, for
		/// example, CountEvalFiles no greater than CountFiles.
		/// </summary>
		public int CountEvalAllFiles
		{
			get
			{
				return this.countEvalAllFiles;
			}
			set
			{
				this.countEvalAllFiles = value;
			}
		}
		
		public int CountEvalDirectories
		{
			get
			{
				return this.countEvalDirectories;
			}
			set
			{
				this.countEvalDirectories = value;
			}
		}
		
		public int CountEvalFiles
		{
			get
			{
				return this.countEvalFiles;
			}
			set
			{
				this.countEvalFiles = value;
			}
		}
		
		public int CountEvalIncludedAllFiles
		{
			get
			{
				return this.countEvalIncludedAllFiles;
			}
			set
			{
				this.countEvalIncludedAllFiles = value;
			}
		}
		
		public int CountEvalIncludedFiles
		{
			get
			{
				return this.countEvalIncludedFiles;
			}
			set
			{
				this.countEvalIncludedFiles = value;
			}
		}
		
		public int CountEvalUnassignedAllFiles
		{
			get
			{
				return this.countEvalUnassignedAllFiles;
			}
			set
			{
				this.countEvalUnassignedAllFiles = value;
			}
		}
		
		public int CountEvalUnassignedDirectories
		{
			get
			{
				return this.countEvalUnassignedDirectories;
			}
			set
			{
				this.countEvalUnassignedDirectories = value;
			}
		}
		
		public int CountEvalUnassignedFiles
		{
			get
			{
				return this.countEvalUnassignedFiles;
			}
			set
			{
				this.countEvalUnassignedFiles = value;
			}
		}
		
		public int CountEvalUnassignedIncludedAllFiles
		{
			get
			{
				return this.countEvalUnassignedIncludedAllFiles;
			}
			set
			{
				this.countEvalUnassignedIncludedAllFiles = value;
			}
		}
		
		public int CountEvalUnassignedIncludedFiles
		{
			get
			{
				return this.countEvalUnassignedIncludedFiles;
			}
			set
			{
				this.countEvalUnassignedIncludedFiles = value;
			}
		}
		
		public int CountFiles
		{
			get
			{
				return this.countFiles;
			}
			set
			{
				this.countFiles = value;
			}
		}
		
		public int CountUnassignedAllFiles
		{
			get
			{
				return this.countUnassignedAllFiles;
			}
			set
			{
				this.countUnassignedAllFiles = value;
			}
		}
		
		public int CountUnassignedFiles
		{
			get
			{
				return this.countUnassignedFiles;
			}
			set
			{
				this.countUnassignedFiles = value;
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
				this.dateCreate = value;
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
				this.dateModify = value;
			}
		}
		
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}
		
		public long? DocumentCategoryID
		{
			get
			{
				return this.documentCategoryID;
			}
			set
			{
				this.documentCategoryID = value;
			}
		}
		
		public long? DocumentKeyWordID
		{
			get
			{
				return this.documentKeyWordID;
			}
			set
			{
				this.documentKeyWordID = value;
			}
		}
		
		public long? DocumentKindID
		{
			get
			{
				return this.documentKindID;
			}
			set
			{
				this.documentKindID = value;
			}
		}
		
		public long? DocumentOrganizationID
		{
			get
			{
				return this.documentOrganizationID;
			}
			set
			{
				this.documentOrganizationID = value;
			}
		}
		
		public long? DocumentPersonID
		{
			get
			{
				return this.documentPersonID;
			}
			set
			{
				this.documentPersonID = value;
			}
		}
		
		/// <summary>
		/// Paired with DocumentPropDetDate, whose type is SampleDocPropDetDateTime.
		/// </summary>
		public long? DocumentPropDetDateID
		{
			get
			{
				return this.documentPropDetDateID;
			}
			set
			{
				this.documentPropDetDateID = value;
			}
		}
		
		public Syretec.General.Communication.ExclusionType Exclusion
		{
			get
			{
				return this.exclusion;
			}
			set
			{
				this.exclusion = value;
			}
		}
		
		public string FilePath
		{
			get
			{
				return this.filePath;
			}
			set
			{
				this.filePath = value;
			}
		}
		
		/// <summary>
		/// HasConfiguration is a stored flag, and it is not computed from Evaluations or the
		/// document IDs.
		/// </summary>
		public bool HasConfiguration
		{
			get
			{
				return this.hasConfiguration;
			}
			set
			{
				this.hasConfiguration = value;
			}
		}
		
		/// <summary>
		/// Assigning a ParentID leaves the Parent object as it was.
		/// </summary>
		public long? ParentID
		{
			get
			{
				return this.parentID;
			}
			set
			{
				this.parentID = value;
			}
		}
		
		public long RowVersion
		{
			get
			{
				return this.rowVersion;
			}
			set
			{
				this.rowVersion = value;
			}
		}
		
		/// <summary>
		/// A required long that reads 0 until set, unlike the nullable ParentID.
		/// </summary>
		public long StorageLocationID
		{
			get
			{
				return this.storageLocationID;
			}
			set
			{
				this.storageLocationID = value;
			}
		}
		
		public override long TenantID
		{
			get
			{
				return this.tenantID;
			}
			set
			{
				this.tenantID = value;
			}
		}
		
		public SampleCategory DocumentCategory
		{
			get
			{
				return this.documentCategory;
			}
			set
			{
				this.documentCategory = value;
			}
		}
		
		public SampleKeyWord DocumentKeyWord
		{
			get
			{
				return this.documentKeyWord;
			}
			set
			{
				this.documentKeyWord = value;
			}
		}
		
		public SampleDocumentKind DocumentKind
		{
			get
			{
				return this.documentKind;
			}
			set
			{
				this.documentKind = value;
			}
		}
		
		public SampleOrganization DocumentOrganization
		{
			get
			{
				return this.documentOrganization;
			}
			set
			{
				this.documentOrganization = value;
			}
		}
		
		public SamplePerson DocumentPerson
		{
			get
			{
				return this.documentPerson;
			}
			set
			{
				this.documentPerson = value;
			}
		}
		
		public SampleDocPropDetDateTime DocumentPropDetDate
		{
			get
			{
				return this.documentPropDetDate;
			}
			set
			{
				this.documentPropDetDate = value;
			}
		}
		
		/// <summary>
		/// Holding the parent object lets code walk upward by following Parent until it reaches
		/// null.
		/// </summary>
		public SampleStorageLocationDirectory Parent
		{
			get
			{
				return this.parent;
			}
			set
			{
				this.parent = value;
			}
		}
		
		/// <summary>
		/// Can point to the same location whose RootDirectory points back here.
		/// </summary>
		public SampleStorageLocation StorageLocation
		{
			get
			{
				return this.storageLocation;
			}
			set
			{
				this.storageLocation = value;
			}
		}
		
		public SampleTenant Tenant
		{
			get
			{
				return this.tenant;
			}
			set
			{
				this.tenant = value;
			}
		}
		
		/// <summary>
		/// Each entry's StorageLocationDirectory can refer back to this directory, and nothing here
		/// sets that reference.
		/// </summary>
		public SampleStorageLocationDirectory_EvaluationList Evaluations
		{
			get
			{
				return this.evaluations;
			}
			set
			{
				this.evaluations = value;
			}
		}
		
		/// <summary>
		/// Returns the instance itself, with no copy made.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}
		
		/// <summary>
		/// Only the entity interface exposes this id setter, and it reads and writes the base id.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}
	
	/// <summary>
	/// Typed list of directories, with all behaviour inherited.
	/// </summary>
	public class SampleStorageLocationDirectoryList : SampleDataEntityViewModelList<SampleStorageLocationDirectory>
	{
		public SampleStorageLocationDirectoryList()
		{
		}
	}
	
	/// <summary>
	/// Holds one evaluation entry of a directory: an expression string with its
	/// EvaluationExpressionType, an int Position, five nullable document IDs with matching objects,
	/// and a required directory ID.
	/// </summary>
	public class SampleStorageLocationDirectory_Evaluation : SampleDataEntityViewModel, IStorageLocationDirectory_Evaluation
	{
		private DateTime dateCreate;
		private DateTime dateModify;
		/// <summary>
		/// The five nullable document IDs mirror those on the directory except
		/// DocumentPropDetDateID. Null means unset, and each is separate from its object field.
		/// </summary>
		private long? documentCategoryID;
		private long? documentKeyWordID;
		private long? documentKindID;
		private long? documentOrganizationID;
		private long? documentPersonID;
		private Syretec.General.Communication.EvaluationExpressionType evaluationType;
		/// <summary>
		/// Expression is an uninterpreted string that nothing here parses or validates.
		/// </summary>
		private string expression;
		/// <summary>
		/// Position starts at 0, and nothing here keeps positions unique or contiguous among a
		/// directory's evaluations.
		/// </summary>
		private int position;
		private long rowVersion;
		/// <summary>
		/// A required long that reads 0 until set, unlike the nullable document IDs.
		/// </summary>
		private long storageLocationDirectoryID;
		private long tenantID;
		private SampleCategory documentCategory;
		private SampleKeyWord documentKeyWord;
		private SampleDocumentKind documentKind;
		private SampleOrganization documentOrganization;
		private SamplePerson documentPerson;
		/// <summary>
		/// Back-reference to the owning directory, stored apart from StorageLocationDirectoryID.
		/// </summary>
		private SampleStorageLocationDirectory storageLocationDirectory;
		private SampleTenant tenant;
		
		/// <summary>
		/// Passes the fixed name "StorageLocationDirectory_Evaluation" to the base constructor.
		/// </summary>
		public SampleStorageLocationDirectory_Evaluation() : base("StorageLocationDirectory_Evaluation")
		{
		}
		
		protected SampleStorageLocationDirectory_Evaluation(string entityName) :
			base(entityName)
		{
			
		}
		
		public DateTime DateCreate
		{
			get
			{
				return this.dateCreate;
			}
			set
			{
				this.dateCreate = value;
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
				this.dateModify = value;
			}
		}
		
		public long? DocumentCategoryID
		{
			get
			{
				return this.documentCategoryID;
			}
			set
			{
				this.documentCategoryID = value;
			}
		}
		
		public long? DocumentKeyWordID
		{
			get
			{
				return this.documentKeyWordID;
			}
			set
			{
				this.documentKeyWordID = value;
			}
		}
		
		public long? DocumentKindID
		{
			get
			{
				return this.documentKindID;
			}
			set
			{
				this.documentKindID = value;
			}
		}
		
		public long? DocumentOrganizationID
		{
			get
			{
				return this.documentOrganizationID;
			}
			set
			{
				this.documentOrganizationID = value;
			}
		}
		
		public long? DocumentPersonID
		{
			get
			{
				return this.documentPersonID;
			}
			set
			{
				this.documentPersonID = value;
			}
		}
		
		public Syretec.General.Communication.EvaluationExpressionType EvaluationType
		{
			get
			{
				return this.evaluationType;
			}
			set
			{
				this.evaluationType = value;
			}
		}
		
		/// <summary>
		/// The setter takes any string, including null or empty.
		/// </summary>
		public string Expression
		{
			get
			{
				return this.expression;
			}
			set
			{
				this.expression = value;
			}
		}
		
		public int Position
		{
			get
			{
				return this.position;
			}
			set
			{
				this.position = value;
			}
		}
		
		public long RowVersion
		{
			get
			{
				return this.rowVersion;
			}
			set
			{
				this.rowVersion = value;
			}
		}
		
		public long StorageLocationDirectoryID
		{
			get
			{
				return this.storageLocationDirectoryID;
			}
			set
			{
				this.storageLocationDirectoryID = value;
			}
		}
		
		public override long TenantID
		{
			get
			{
				return this.tenantID;
			}
			set
			{
				this.tenantID = value;
			}
		}
		
		public SampleCategory DocumentCategory
		{
			get
			{
				return this.documentCategory;
			}
			set
			{
				this.documentCategory = value;
			}
		}
		
		public SampleKeyWord DocumentKeyWord
		{
			get
			{
				return this.documentKeyWord;
			}
			set
			{
				this.documentKeyWord = value;
			}
		}
		
		public SampleDocumentKind DocumentKind
		{
			get
			{
				return this.documentKind;
			}
			set
			{
				this.documentKind = value;
			}
		}
		
		public SampleOrganization DocumentOrganization
		{
			get
			{
				return this.documentOrganization;
			}
			set
			{
				this.documentOrganization = value;
			}
		}
		
		public SamplePerson DocumentPerson
		{
			get
			{
				return this.documentPerson;
			}
			set
			{
				this.documentPerson = value;
			}
		}
		
		public SampleStorageLocationDirectory StorageLocationDirectory
		{
			get
			{
				return this.storageLocationDirectory;
			}
			set
			{
				this.storageLocationDirectory = value;
			}
		}
		
		public SampleTenant Tenant
		{
			get
			{
				return this.tenant;
			}
			set
			{
				this.tenant = value;
			}
		}
		
		/// <summary>
		/// Returns the instance itself as its IEntity.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}
		
		/// <summary>
		/// Forwards to base.ID so the interface and the base share one value.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}
	
	/// <summary>
	/// The element type of the directory's Evaluations property, with all behaviour inherited.
	/// </summary>
	public class SampleStorageLocationDirectory_EvaluationList : SampleDataEntityViewModelList<SampleStorageLocationDirectory_Evaluation>
	{
		public SampleStorageLocationDirectory_EvaluationList()
		{
		}
	}

	/// <summary>
	/// Holds one file entry: path, size, three file-system timestamps, exclusion and evaluation
	/// flag, plus required links to a directory, a file type and a location, and an optional
	/// document.
	/// </summary>
	public class SampleStorageLocationFile : SampleDataEntityViewModel, IStorageLocationFile
	{
		private DateTime dateCreate;
		private DateTime dateModify;
		/// <summary>
		/// DirectoryID, FileTypeID and StorageLocationID are non-nullable and read 0 until set.
		/// DocumentID is nullable, so a file can have no document.
		/// </summary>
		private long directoryID;
		private long? documentID;
		private Syretec.General.Communication.ExclusionType exclusion;
		/// <summary>
		/// The FileDate* values are stored apart from DateCreate and DateModify, and all five
		/// DateTime fields default to DateTime.MinValue.
		/// </summary>
		private DateTime fileDateAccess;
		private DateTime fileDateCreate;
		private DateTime fileDateModify;
		private string filePath;
		private long fileTypeID;
		private long rowVersion;
		/// <summary>
		/// ShallBeEvaluated defaults to false.
		/// </summary>
		private bool shallBeEvaluated;
		/// <summary>
		/// A long, so sizes above int.MaxValue (2,147,483,647 bytes) fit. The setter does not
		/// reject negative values.
		/// </summary>
		private long sizeBytes;
		private long storageLocationID;
		private long tenantID;
		/// <summary>
		/// Each object link starts null and is independent of its ID field.
		/// </summary>
		private SampleStorageLocationDirectory directory;
		private SampleDocument document;
		private SampleFileType fileType;
		private SampleStorageLocation storageLocation;
		private SampleTenant tenant;
		
		/// <summary>
		/// Passes the fixed name "StorageLocationFile" to the base constructor.
		/// </summary>
		public SampleStorageLocationFile() : base("StorageLocationFile")
		{
		}
		
		/// <summary>
		/// Lets a subclass reuse these fields under another entity name.
		/// </summary>
		protected SampleStorageLocationFile(string entityName) :
			base(entityName)
		{
			
		}
		
		public DateTime DateCreate
		{
			get
			{
				return this.dateCreate;
			}
			set
			{
				this.dateCreate = value;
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
				this.dateModify = value;
			}
		}
		
		public long DirectoryID
		{
			get
			{
				return this.directoryID;
			}
			set
			{
				this.directoryID = value;
			}
		}
		
		/// <summary>
		/// Null means no document is linked, and setting it leaves Document unchanged.
		/// </summary>
		public long? DocumentID
		{
			get
			{
				return this.documentID;
			}
			set
			{
				this.documentID = value;
			}
		}
		
		public Syretec.General.Communication.ExclusionType Exclusion
		{
			get
			{
				return this.exclusion;
			}
			set
			{
				this.exclusion = value;
			}
		}
		
		public DateTime FileDateAccess
		{
			get
			{
				return this.fileDateAccess;
			}
			set
			{
				this.fileDateAccess = value;
			}
		}
		
		public DateTime FileDateCreate
		{
			get
			{
				return this.fileDateCreate;
			}
			set
			{
				this.fileDateCreate = value;
			}
		}
		
		public DateTime FileDateModify
		{
			get
			{
				return this.fileDateModify;
			}
			set
			{
				this.fileDateModify = value;
			}
		}
		
		/// <summary>
		/// Stored exactly as given, with no link to the directory's own FilePath.
		/// </summary>
		public string FilePath
		{
			get
			{
				return this.filePath;
			}
			set
			{
				this.filePath = value;
			}
		}
		
		public long FileTypeID
		{
			get
			{
				return this.fileTypeID;
			}
			set
			{
				this.fileTypeID = value;
			}
		}
		
		public long RowVersion
		{
			get
			{
				return this.rowVersion;
			}
			set
			{
				this.rowVersion = value;
			}
		}
		
		public bool ShallBeEvaluated
		{
			get
			{
				return this.shallBeEvaluated;
			}
			set
			{
				this.shallBeEvaluated = value;
			}
		}
		
		public long SizeBytes
		{
			get
			{
				return this.sizeBytes;
			}
			set
			{
				this.sizeBytes = value;
			}
		}
		
		public long StorageLocationID
		{
			get
			{
				return this.storageLocationID;
			}
			set
			{
				this.storageLocationID = value;
			}
		}
		
		public override long TenantID
		{
			get
			{
				return this.tenantID;
			}
			set
			{
				this.tenantID = value;
			}
		}
		
		/// <summary>
		/// Can point to any directory object, and nothing checks that its ID equals DirectoryID.
		/// </summary>
		public SampleStorageLocationDirectory Directory
		{
			get
			{
				return this.directory;
			}
			set
			{
				this.directory = value;
			}
		}
		
		public SampleDocument Document
		{
			get
			{
				return this.document;
			}
			set
			{
				this.document = value;
			}
		}
		
		public SampleFileType FileType
		{
			get
			{
				return this.fileType;
			}
			set
			{
				this.fileType = value;
			}
		}
		
		public SampleStorageLocation StorageLocation
		{
			get
			{
				return this.storageLocation;
			}
			set
			{
				this.storageLocation = value;
			}
		}
		
		public SampleTenant Tenant
		{
			get
			{
				return this.tenant;
			}
			set
			{
				this.tenant = value;
			}
		}
		
		/// <summary>
		/// Returns the instance itself as its IEntity.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}
		
		/// <summary>
		/// Forwards to base.ID, so the interface and the base share one value.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}
	
	/// <summary>
	/// Typed list of file entries, with all behaviour inherited.
	/// </summary>
	public class SampleStorageLocationFileList : SampleDataEntityViewModelList<SampleStorageLocationFile>
	{
		public SampleStorageLocationFileList()
		{
		}
	}
	
	/// <summary>
	/// Joins one storage location to one file type, with two file counts and an evaluation flag for
	/// that pair.
	/// </summary>
	public class SampleStorageLocation_FileType : SampleDataEntityViewModel, IStorageLocation_FileType
	{
		private DateTime dateCreate;
		private DateTime dateModify;
		private long fileTypeID;
		/// <summary>
		/// NumFiles and NumFilesEval are independent ints starting at 0, and nothing keeps
		/// NumFilesEval at or below NumFiles.
		/// </summary>
		private int numFiles;
		private int numFilesEval;
		private long rowVersion;
		/// <summary>
		/// ShallBeEvaluated defaults to false for each new pair.
		/// </summary>
		private bool shallBeEvaluated;
		/// <summary>
		/// FileTypeID and StorageLocationID are required longs that read 0 until set.
		/// </summary>
		private long storageLocationID;
		private long tenantID;
		private SampleFileType fileType;
		private SampleStorageLocation storageLocation;
		private SampleTenant tenant;
		
		/// <summary>
		/// Passes the fixed name "StorageLocation_FileType" to the base constructor.
		/// </summary>
		public SampleStorageLocation_FileType() : base("StorageLocation_FileType")
		{
		}
		
		/// <summary>
		/// Lets a subclass reuse these fields under another entity name.
		/// </summary>
		protected SampleStorageLocation_FileType(string entityName) :
			base(entityName)
		{
			
		}
		
		public DateTime DateCreate
		{
			get
			{
				return this.dateCreate;
			}
			set
			{
				this.dateCreate = value;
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
				this.dateModify = value;
			}
		}
		
		public long FileTypeID
		{
			get
			{
				return this.fileTypeID;
			}
			set
			{
				this.fileTypeID = value;
			}
		}
		
		public int NumFiles
		{
			get
			{
				return this.numFiles;
			}
			set
			{
				this.numFiles = value;
			}
		}
		
		public int NumFilesEval
		{
			get
			{
				return this.numFilesEval;
			}
			set
			{
				this.numFilesEval = value;
			}
		}
		
		public long RowVersion
		{
			get
			{
				return this.rowVersion;
			}
			set
			{
				this.rowVersion = value;
			}
		}
		
		public bool ShallBeEvaluated
		{
			get
			{
				return this.shallBeEvaluated;
			}
			set
			{
				this.shallBeEvaluated = value;
			}
		}
		
		public long StorageLocationID
		{
			get
			{
				return this.storageLocationID;
			}
			set
			{
				this.storageLocationID = value;
			}
		}
		
		public override long TenantID
		{
			get
			{
				return this.tenantID;
			}
			set
			{
				this.tenantID = value;
			}
		}
		
		public SampleFileType FileType
		{
			get
			{
				return this.fileType;
			}
			set
			{
				this.fileType = value;
			}
		}
		
		/// <summary>
		/// This reference and the location's FileTypes list form a two-way link, so callers must
		/// set both sides themselves.
		/// </summary>
		public SampleStorageLocation StorageLocation
		{
			get
			{
				return this.storageLocation;
			}
			set
			{
				this.storageLocation = value;
			}
		}
		
		public SampleTenant Tenant
		{
			get
			{
				return this.tenant;
			}
			set
			{
				this.tenant = value;
			}
		}
		
		/// <summary>
		/// Returns the instance itself, with no copy made.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}
		
		/// <summary>
		/// Forwards to base.ID so IEntity.ID and the base share one value.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}
	
	/// <summary>
	/// The element type of SampleStorageLocation.FileTypes, with all behaviour inherited.
	/// </summary>
	public class SampleStorageLocation_FileTypeList : SampleDataEntityViewModelList<SampleStorageLocation_FileType>
	{
		public SampleStorageLocation_FileTypeList()
		{
		}
	}
}
