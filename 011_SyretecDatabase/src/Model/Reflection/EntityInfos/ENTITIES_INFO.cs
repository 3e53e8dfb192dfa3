/*
 * Describes two entity types to the model layer: `StorageLocationDirectory_Evaluation` and
 * `StorageLocationFile`. Each query-types class passes reference query types, built from
 * foreign-key selector lambdas, to its base class. It then fetches each one back by its "by…" name
 * and casts it to its concrete type, so callers get typed properties. The entity info class passes
 * scalar, single-navigation and empty list-navigation descriptors to its base class and caches
 * lookups of them in the same way. The file query types also register two extra filtered query
 * types in `Initialize`, after the base initialization.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using System;
	using System.Linq.Expressions;

	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	using Syretec.Database.Model.Reflection;
	using Syretec.Database.Model.Constraint;

	using Syretec.General.Communication;

	/// <summary>
	/// Typed set of query types for `StorageLocationDirectory_Evaluation`, one per foreign key. It
	/// is created by `StorageLocationDirectory_EvaluationInfo` and exposed through the
	/// `IStorageLocationDirectory_EvaluationQuertyTypesInfo` interface.
	/// </summary>
	internal class StorageLocationDirectory_EvaluationQueryTypesInfo
		: EntityQueryTypesInfo<StorageLocationDirectory_Evaluation>
		, IStorageLocationDirectory_EvaluationQuertyTypesInfo
	{
		/// <summary>
		/// The five Document* keys use the nullable reference query type, matching their `Int64?`
		/// scalar declarations below; the directory and tenant keys use the non-nullable form,
		/// matching `Int64`.
		/// </summary>
		private EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> byDocumentCategoryID;
		private EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> byDocumentKeyWordID;
		private EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> byDocumentKindID;
		private EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> byDocumentOrganizationID;
		private EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> byDocumentPersonID;
		private EntityReferenceQueryType<StorageLocationDirectory_Evaluation> byStorageLocationDirectoryID;
		private EntityReferenceQueryType<StorageLocationDirectory_Evaluation> byTenantID;

		/// <summary>
		/// All seven query types share the same entity name string and differ only in the key
		/// selector. The order of the array does not matter to the field assignments, which look
		/// each one up by name.
		/// </summary>
		public StorageLocationDirectory_EvaluationQueryTypesInfo() : base(
			"StorageLocationDirectory_Evaluation",
			new IEntityQueryType[]
			{
				new EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation>(
					"StorageLocationDirectory_Evaluation",
					c => c.DocumentCategoryID),
				new EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation>(
					"StorageLocationDirectory_Evaluation",
					c => c.DocumentKeyWordID),
				new EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation>(
					"StorageLocationDirectory_Evaluation",
					c => c.DocumentKindID),
				new EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation>(
					"StorageLocationDirectory_Evaluation",
					c => c.DocumentOrganizationID),
				new EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation>(
					"StorageLocationDirectory_Evaluation",
					c => c.DocumentPersonID),
				new EntityReferenceQueryType<StorageLocationDirectory_Evaluation>(
					"StorageLocationDirectory_Evaluation",
					c => c.StorageLocationDirectoryID),
				new EntityReferenceQueryType<StorageLocationDirectory_Evaluation>(
					"StorageLocationDirectory_Evaluation",
					c => c.TenantID),
			})
		{
			// Each lookup name must match the name the base class gives the query type built from
			// that selector. The explicit cast requires the registered instance to be of the
			// declared nullable or non-nullable type; pairing a nullable lookup with a
			// non-nullable registration makes the cast throw.
			byDocumentCategoryID = (EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation>)GetQueryTypeByName("byDocumentCategoryID");
			byDocumentKeyWordID = (EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation>)GetQueryTypeByName("byDocumentKeyWordID");
			byDocumentKindID = (EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation>)GetQueryTypeByName("byDocumentKindID");
			byDocumentOrganizationID = (EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation>)GetQueryTypeByName("byDocumentOrganizationID");
			byDocumentPersonID = (EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation>)GetQueryTypeByName("byDocumentPersonID");
			byStorageLocationDirectoryID = (EntityReferenceQueryType<StorageLocationDirectory_Evaluation>)GetQueryTypeByName("byStorageLocationDirectoryID");
			byTenantID = (EntityReferenceQueryType<StorageLocationDirectory_Evaluation>)GetQueryTypeByName("byTenantID");
		}

		/// <summary>
		/// Read-only accessors over the cached instances, so repeated access does not repeat the
		/// name lookup.
		/// </summary>
		public EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> ByDocumentCategoryID => byDocumentCategoryID;
		public EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> ByDocumentKeyWordID => byDocumentKeyWordID;
		public EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> ByDocumentKindID => byDocumentKindID;
		public EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> ByDocumentOrganizationID => byDocumentOrganizationID;
		public EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> ByDocumentPersonID => byDocumentPersonID;
		public EntityReferenceQueryType<StorageLocationDirectory_Evaluation> ByStorageLocationDirectoryID => byStorageLocationDirectoryID;
		public EntityReferenceQueryType<StorageLocationDirectory_Evaluation> ByTenantID => byTenantID;
	}

	/// <summary>
	/// Metadata for `StorageLocationDirectory_Evaluation`. It pairs the entity with its query-types
	/// class and caches the scalar and navigation descriptors as typed properties, which back
	/// `IStorageLocationDirectory_EvaluationInfo`.
	/// </summary>
	internal class StorageLocationDirectory_EvaluationInfo
		: EntityInfo<StorageLocationDirectory_Evaluation, StorageLocationDirectory_EvaluationQueryTypesInfo>
		, IStorageLocationDirectory_EvaluationInfo
	{
		/// <summary>
		/// These fields are assigned only in the constructor, from the descriptor arrays passed to
		/// the base class.
		/// </summary>
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo documentCategoryID;
		private IScalarPropertyInfo documentKeyWordID;
		private IScalarPropertyInfo documentKindID;
		private IScalarPropertyInfo documentOrganizationID;
		private IScalarPropertyInfo documentPersonID;
		private IScalarPropertyInfo evaluationType;
		private IScalarPropertyInfo expression;
		private IScalarPropertyInfo position;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo storageLocationDirectoryID;
		private IScalarPropertyInfo tenantID;
		private INavigationPropertySingleInfo documentCategory;
		private INavigationPropertySingleInfo documentKeyWord;
		private INavigationPropertySingleInfo documentKind;
		private INavigationPropertySingleInfo documentOrganization;
		private INavigationPropertySingleInfo documentPerson;
		private INavigationPropertySingleInfo storageLocationDirectory;
		private INavigationPropertySingleInfo tenant;

		/// <summary>
		/// The third `ScalarPropertyInfo` argument is true exactly for the `Int64?` foreign keys
		/// and false for every non-nullable type. `Expression` is the only property given a fourth
		/// argument, 100. The list-navigation array is empty because this entity declares no
		/// collection navigations.
		/// </summary>
		public StorageLocationDirectory_EvaluationInfo() 
			:base(
				"StorageLocationDirectory_Evaluation",
				new StorageLocationDirectory_EvaluationQueryTypesInfo(),
				new IScalarPropertyInfo[]
				{
					new ScalarPropertyInfo("ID", typeof(System.Int64), false),
					new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false),
					new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false),
					new ScalarPropertyInfo("DocumentCategoryID", typeof(System.Int64?), true),
					new ScalarPropertyInfo("DocumentKeyWordID", typeof(System.Int64?), true),
					new ScalarPropertyInfo("DocumentKindID", typeof(System.Int64?), true),
					new ScalarPropertyInfo("DocumentOrganizationID", typeof(System.Int64?), true),
					new ScalarPropertyInfo("DocumentPersonID", typeof(System.Int64?), true),
					new ScalarPropertyInfo("EvaluationType", typeof(Syretec.General.Communication.EvaluationExpressionType), false),
					new ScalarPropertyInfo("Expression", typeof(System.String), false, 100),
					new ScalarPropertyInfo("Position", typeof(System.Int32), false),
					new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false),
					new ScalarPropertyInfo("StorageLocationDirectoryID", typeof(System.Int64), false),
					new ScalarPropertyInfo("TenantID", typeof(System.Int64), false),

				},
				new INavigationPropertySingleInfo[]
				{
					new NavigationPropertySingleInfo<StorageLocationDirectory_Evaluation, Category>("Category", src => src.DocumentCategory),
					new NavigationPropertySingleInfo<StorageLocationDirectory_Evaluation, KeyWord>("KeyWord", src => src.DocumentKeyWord),
					new NavigationPropertySingleInfo<StorageLocationDirectory_Evaluation, DocumentKind>("DocumentKind", src => src.DocumentKind),
					new NavigationPropertySingleInfo<StorageLocationDirectory_Evaluation, Organization>("Organization", src => src.DocumentOrganization),
					new NavigationPropertySingleInfo<StorageLocationDirectory_Evaluation, Person>("Person", src => src.DocumentPerson),
					new NavigationPropertySingleInfo<StorageLocationDirectory_Evaluation, StorageLocationDirectory>("StorageLocationDirectory", src => src.StorageLocationDirectory),
					new NavigationPropertySingleInfo<StorageLocationDirectory_Evaluation, Tenant>("Tenant", src => src.Tenant),

				},
				new INavigationPropertyListInfo[]
				{
				})
		{
			// Each name must appear in the scalar array above. Renaming a property there without
			// changing it here breaks the lookup.
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			documentCategoryID = GetScalarProperty("DocumentCategoryID");
			documentKeyWordID = GetScalarProperty("DocumentKeyWordID");
			documentKindID = GetScalarProperty("DocumentKindID");
			documentOrganizationID = GetScalarProperty("DocumentOrganizationID");
			documentPersonID = GetScalarProperty("DocumentPersonID");
			evaluationType = GetScalarProperty("EvaluationType");
			expression = GetScalarProperty("Expression");
			position = GetScalarProperty("Position");
			rowVersion = GetScalarProperty("RowVersion");
			storageLocationDirectoryID = GetScalarProperty("StorageLocationDirectoryID");
			tenantID = GetScalarProperty("TenantID");
			// The lookups use the selector property names, such as `DocumentCategory`. The first
			// `NavigationPropertySingleInfo` argument, such as "Category", instead matches the
			// target type name in each of the seven declarations.
			documentCategory = GetTarget("DocumentCategory");
			documentKeyWord = GetTarget("DocumentKeyWord");
			documentKind = GetTarget("DocumentKind");
			documentOrganization = GetTarget("DocumentOrganization");
			documentPerson = GetTarget("DocumentPerson");
			storageLocationDirectory = GetTarget("StorageLocationDirectory");
			tenant = GetTarget("Tenant");
		}

		/// <summary>
		/// Explicit interface implementation: the base `QueryTypes` is the concrete query-types
		/// class, which implements the interface type returned here, so no cast is needed.
		/// </summary>
		IStorageLocationDirectory_EvaluationQuertyTypesInfo IStorageLocationDirectory_EvaluationInfo.QueryTypes => QueryTypes;

		/// <summary>
		/// Typed accessors over the cached descriptors. Each returns whatever the constructor
		/// lookup produced.
		/// </summary>
		public IScalarPropertyInfo ID => iD;
		public IScalarPropertyInfo DateCreate => dateCreate;
		public IScalarPropertyInfo DateModify => dateModify;
		public IScalarPropertyInfo DocumentCategoryID => documentCategoryID;
		public IScalarPropertyInfo DocumentKeyWordID => documentKeyWordID;
		public IScalarPropertyInfo DocumentKindID => documentKindID;
		public IScalarPropertyInfo DocumentOrganizationID => documentOrganizationID;
		public IScalarPropertyInfo DocumentPersonID => documentPersonID;
		public IScalarPropertyInfo EvaluationType => evaluationType;
		public IScalarPropertyInfo Expression => expression;
		public IScalarPropertyInfo Position => position;
		public IScalarPropertyInfo RowVersion => rowVersion;
		public IScalarPropertyInfo StorageLocationDirectoryID => storageLocationDirectoryID;
		public IScalarPropertyInfo TenantID => tenantID;
		public INavigationPropertySingleInfo DocumentCategory => documentCategory;
		public INavigationPropertySingleInfo DocumentKeyWord => documentKeyWord;
		public INavigationPropertySingleInfo DocumentKind => documentKind;
		public INavigationPropertySingleInfo DocumentOrganization => documentOrganization;
		public INavigationPropertySingleInfo DocumentPerson => documentPerson;
		public INavigationPropertySingleInfo StorageLocationDirectory => storageLocationDirectory;
		public INavigationPropertySingleInfo Tenant => tenant;
	}

	/// <summary>
	/// Typed query types for `StorageLocationFile`. It adds two custom query types that are
	/// available only after `Initialize` has run.
	/// </summary>
	internal class StorageLocationFileQueryTypesInfo
		: EntityQueryTypesInfo<StorageLocationFile>
		, IStorageLocationFileQuertyTypesInfo
	{
		/// <summary>
		/// `DocumentID` alone uses the nullable reference query type. The directory, file type,
		/// storage location and tenant keys use the non-nullable form.
		/// </summary>
		private EntityReferenceQueryType<StorageLocationFile> byDirectoryID;
		private EntityReferenceNullableQueryType<StorageLocationFile> byDocumentID;
		private EntityReferenceQueryType<StorageLocationFile> byFileTypeID;
		private EntityReferenceQueryType<StorageLocationFile> byStorageLocationID;
		private EntityReferenceQueryType<StorageLocationFile> byTenantID;

		/// <summary>
		/// As with the evaluation class, every query type gets the same entity name string and is
		/// identified later by its name, not by its array position.
		/// </summary>
		public StorageLocationFileQueryTypesInfo() : base(
			"StorageLocationFile",
			new IEntityQueryType[]
			{
				new EntityReferenceQueryType<StorageLocationFile>(
					"StorageLocationFile",
					c => c.DirectoryID),
				new EntityReferenceNullableQueryType<StorageLocationFile>(
					"StorageLocationFile",
					c => c.DocumentID),
				new EntityReferenceQueryType<StorageLocationFile>(
					"StorageLocationFile",
					c => c.FileTypeID),
				new EntityReferenceQueryType<StorageLocationFile>(
					"StorageLocationFile",
					c => c.StorageLocationID),
				new EntityReferenceQueryType<StorageLocationFile>(
					"StorageLocationFile",
					c => c.TenantID),
			})
		{
			// The casts must agree with the types constructed above. For example, `byDocumentID`
			// was built as `EntityReferenceNullableQueryType`, so casting it to
			// `EntityReferenceQueryType` would throw.
			byDirectoryID = (EntityReferenceQueryType<StorageLocationFile>)GetQueryTypeByName("byDirectoryID");
			byDocumentID = (EntityReferenceNullableQueryType<StorageLocationFile>)GetQueryTypeByName("byDocumentID");
			byFileTypeID = (EntityReferenceQueryType<StorageLocationFile>)GetQueryTypeByName("byFileTypeID");
			byStorageLocationID = (EntityReferenceQueryType<StorageLocationFile>)GetQueryTypeByName("byStorageLocationID");
			byTenantID = (EntityReferenceQueryType<StorageLocationFile>)GetQueryTypeByName("byTenantID");
		}

		public EntityReferenceQueryType<StorageLocationFile> ByDirectoryID => byDirectoryID;
		public EntityReferenceNullableQueryType<StorageLocationFile> ByDocumentID => byDocumentID;
		public EntityReferenceQueryType<StorageLocationFile> ByFileTypeID => byFileTypeID;
		public EntityReferenceQueryType<StorageLocationFile> ByStorageLocationID => byStorageLocationID;
		public EntityReferenceQueryType<StorageLocationFile> ByTenantID => byTenantID;

		/// <summary>
		/// Set only in `Initialize`, so it is null if read before `Initialize` is called. The
		/// private setter keeps callers from replacing it.
		/// </summary>
		public EntitySimpleQueryType<StorageLocationFile, long> ByDirectoryIDWithoutDocument { get; private set; }

		public EntitySimpleQueryType<StorageLocationFile, long> ByStorageLocationIDWithoutDocument { get; private set; }

		/// <summary>
		/// Runs the base initialization first, then builds and registers the two extra query types,
		/// so both are in place once this method returns.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// The predicate matches files under the given directory that have no document yet and
			// are flagged for evaluation. For example, with parameter 5, a file with `DirectoryID`
			// 5, `DocumentID` null and `ShallBeEvaluated` true matches. The same file with
			// `DocumentID` 12 does not, nor does one with `ShallBeEvaluated` false. The last
			// lambda gives the key value the parameter is compared with.
			ByDirectoryIDWithoutDocument = new EntitySimpleQueryType<StorageLocationFile, long>(
				StorageLocationFile.ENTITY_NAME, nameof(ByDirectoryIDWithoutDocument),
				(file, directoryId) => file.DirectoryID == directoryId && file.DocumentID == null && file.ShallBeEvaluated,
				file => file.DirectoryID);
			// Registering the query type adds it to the set this class manages; assigning the
			// property alone does not.
			AddQueryType(ByDirectoryIDWithoutDocument);
			// Uses the same filter as the directory query but keyed on `StorageLocationID`.
			// Parameter 3 matches only unassigned, to-be-evaluated files of storage location 3,
			// whatever their directory.
			ByStorageLocationIDWithoutDocument = new EntitySimpleQueryType<StorageLocationFile, long>(
				StorageLocationFile.ENTITY_NAME, nameof(ByStorageLocationIDWithoutDocument),
				(file, storageLocationID) => file.StorageLocationID == storageLocationID && file.DocumentID == null && file.ShallBeEvaluated,
				file => file.StorageLocationID);
			AddQueryType(ByStorageLocationIDWithoutDocument);
		}
	}
}
