/*
 * Declares read-only metadata contracts for a document-management entity model. Each entity gets
 * an info interface, with one descriptor per scalar column and per navigation, and a companion
 * interface listing the predefined queries that can be run against it. Every info here reaches its
 * query list through QueryTypes, and every query list offers ByTenantID, so all entities shown
 * carry tenant metadata. Foreign keys follow one pattern: a scalar ending in ID, a single
 * navigation with the same stem, and a By…ID reference query; the nullable reference query type
 * appears on three of those keys. IEntityModelDocMgmt gathers the infos into one model surface.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    using System.Linq.Expressions;
    using Database = Syretec.Database.Model.Reflection;
    using Query = Syretec.Database.Model.Query;
    using Entities = Syretec.Database.Entities;
    using Helpers = Syretec.Database.Model;
    using Comm = Syretec.General.Communication;
    using PropertyInfos = PropertyInfos;
	using Entities;

    // DocumentFilter_Kind
    public partial interface IDocumentFilter_KindInfo : Database.IEntityInfo
    {
        /// <summary>
        /// Entry point from the entity's metadata to its predefined queries; the returned interface
        /// is specific to this entity, so callers get strongly typed query descriptors for
        /// DocumentFilter_Kind rows without casting from the base query-types interface.
        /// </summary>
        IDocumentFilter_KindQuertyTypesInfo QueryTypes { get; }
		/// <summary>
		/// ID, DateCreate, DateModify, RowVersion and TenantID recur on every entity info in this
		/// namespace, so code that only needs these common columns can rely on them being present
		/// for each entity declared here.
		/// </summary>
		Database.IScalarPropertyInfo ID { get; }
		Database.IScalarPropertyInfo DateCreate { get; }
		Database.IScalarPropertyInfo DateModify { get; }
		Database.IScalarPropertyInfo DocumentFilterID { get; }
		Database.IScalarPropertyInfo KindID { get; }
		/// <summary>
		/// Declared as a plain scalar descriptor like the key columns; the contract itself gives no
		/// special type to RowVersion, so any handling that differs from other scalars must come
		/// from the implementation.
		/// </summary>
		Database.IScalarPropertyInfo RowVersion { get; }
		/// <summary>
		/// Pairs with the Tenant navigation below and with ByTenantID in the query types, following
		/// the same scalar, navigation and query triple used for every foreign key in this file.
		/// </summary>
		Database.IScalarPropertyInfo TenantID { get; }
		/// <summary>
		/// Single-valued navigations use INavigationPropertySingleInfo; each one here has a
		/// matching scalar key above, for example DocumentFilter with DocumentFilterID and Kind
		/// with KindID.
		/// </summary>
		Database.INavigationPropertySingleInfo DocumentFilter { get; }
		Database.INavigationPropertySingleInfo Kind { get; }
		Database.INavigationPropertySingleInfo Tenant { get; }
	}

    // DocumentFilter_Kind
    public partial interface IDocumentFilter_KindQuertyTypesInfo : Database.IEntityQueryTypesInfo
    {
		/// <summary>
		/// Reference queries are typed by the entity they return, here DocumentFilter_Kind, and
		/// take no separate parameter interface in their type, unlike the EntityQueryType members
		/// on the Document query list.
		/// </summary>
		Query.EntityReferenceQueryType<DocumentFilter_Kind> ByDocumentFilterID { get; }
		Query.EntityReferenceQueryType<DocumentFilter_Kind> ByKindID { get; }
		/// <summary>
		/// ByTenantID is present on every query-types interface in this file, so a tenant filter
		/// can be assumed for each of these entities.
		/// </summary>
		Query.EntityReferenceQueryType<DocumentFilter_Kind> ByTenantID { get; }
	}

    // DocumentFilter_Organization
    public partial interface IDocumentFilter_OrganizationInfo : Database.IEntityInfo
    {
        /// <summary>
        /// Same shape as DocumentFilter_Kind with OrganizationID and the Organization navigation in
        /// place of the kind key, so code written against one link entity can be mirrored for the
        /// other.
        /// </summary>
        IDocumentFilter_OrganizationQuertyTypesInfo QueryTypes { get; }
		Database.IScalarPropertyInfo ID { get; }
		Database.IScalarPropertyInfo DateCreate { get; }
		Database.IScalarPropertyInfo DateModify { get; }
		Database.IScalarPropertyInfo DocumentFilterID { get; }
		Database.IScalarPropertyInfo OrganizationID { get; }
		Database.IScalarPropertyInfo RowVersion { get; }
		Database.IScalarPropertyInfo TenantID { get; }
		Database.INavigationPropertySingleInfo DocumentFilter { get; }
		Database.INavigationPropertySingleInfo Organization { get; }
		Database.INavigationPropertySingleInfo Tenant { get; }
	}

    // DocumentFilter_Organization
    public partial interface IDocumentFilter_OrganizationQuertyTypesInfo : Database.IEntityQueryTypesInfo
    {
		/// <summary>
		/// All three reference queries here use the non-nullable type, matching the three
		/// non-nullable key scalars on the info interface.
		/// </summary>
		Query.EntityReferenceQueryType<DocumentFilter_Organization> ByDocumentFilterID { get; }
		Query.EntityReferenceQueryType<DocumentFilter_Organization> ByOrganizationID { get; }
		Query.EntityReferenceQueryType<DocumentFilter_Organization> ByTenantID { get; }
	}

    // DocumentFilter_Person
    public partial interface IDocumentFilter_PersonInfo : Database.IEntityInfo
    {
        /// <summary>
        /// Third link entity of the DocumentFilter family; its key is PersonID, with Person as the
        /// matching navigation.
        /// </summary>
        IDocumentFilter_PersonQuertyTypesInfo QueryTypes { get; }
		Database.IScalarPropertyInfo ID { get; }
		Database.IScalarPropertyInfo DateCreate { get; }
		Database.IScalarPropertyInfo DateModify { get; }
		Database.IScalarPropertyInfo DocumentFilterID { get; }
		Database.IScalarPropertyInfo PersonID { get; }
		Database.IScalarPropertyInfo RowVersion { get; }
		Database.IScalarPropertyInfo TenantID { get; }
		Database.INavigationPropertySingleInfo DocumentFilter { get; }
		Database.INavigationPropertySingleInfo Person { get; }
		Database.INavigationPropertySingleInfo Tenant { get; }
	}

    // DocumentFilter_Person
    public partial interface IDocumentFilter_PersonQuertyTypesInfo : Database.IEntityQueryTypesInfo
    {
		/// <summary>
		/// Mirrors the Organization variant exactly, with the person key swapped in; ByPersonID
		/// pairs with the PersonID scalar.
		/// </summary>
		Query.EntityReferenceQueryType<DocumentFilter_Person> ByDocumentFilterID { get; }
		Query.EntityReferenceQueryType<DocumentFilter_Person> ByPersonID { get; }
		Query.EntityReferenceQueryType<DocumentFilter_Person> ByTenantID { get; }
	}

    // Document
    public partial interface IDocumentInfo : Database.IEntityInfo
    {
        /// <summary>
        /// The Document info is the widest contract here, with seventeen scalar descriptors, five
        /// single navigations and four list navigations.
        /// </summary>
        IDocumentQuertyTypesInfo QueryTypes { get; }
		Database.IScalarPropertyInfo ID { get; }
		/// <summary>
		/// The three BeforeDeleteFile date scalars and BeforeDeleteSizeBytes form a group separate
		/// from DateCreate and DateModify, so the row's own timestamps and these file-related
		/// values stay distinct columns.
		/// </summary>
		Database.IScalarPropertyInfo BeforeDeleteFileDateAccess { get; }
		Database.IScalarPropertyInfo BeforeDeleteFileDateCreate { get; }
		Database.IScalarPropertyInfo BeforeDeleteFileDateModify { get; }
		Database.IScalarPropertyInfo BeforeDeleteSizeBytes { get; }
		Database.IScalarPropertyInfo DateCreate { get; }
		/// <summary>
		/// DateDocumentPublished is a scalar separate from the file dates and from the row's
		/// DateCreate.
		/// </summary>
		Database.IScalarPropertyInfo DateDocumentPublished { get; }
		Database.IScalarPropertyInfo DateModify { get; }
		Database.IScalarPropertyInfo Description { get; }
		/// <summary>
		/// FileID is the one key on Document whose reference query uses the nullable type
		/// (ByFileID); FileTypeID, KindID, StorageLocationID and TenantID use the non-nullable
		/// form.
		/// </summary>
		Database.IScalarPropertyInfo FileID { get; }
		Database.IScalarPropertyInfo FilePath { get; }
		Database.IScalarPropertyInfo FileTypeID { get; }
		Database.IScalarPropertyInfo KindID { get; }
		Database.IScalarPropertyInfo Name { get; }
		Database.IScalarPropertyInfo RowVersion { get; }
		Database.IScalarPropertyInfo StorageLocationID { get; }
		Database.IScalarPropertyInfo TenantID { get; }
		/// <summary>
		/// Five single navigations, each matching one of the five key scalars above: File,
		/// FileType, Kind, StorageLocation and Tenant.
		/// </summary>
		Database.INavigationPropertySingleInfo File { get; }
		Database.INavigationPropertySingleInfo FileType { get; }
		Database.INavigationPropertySingleInfo Kind { get; }
		Database.INavigationPropertySingleInfo StorageLocation { get; }
		Database.INavigationPropertySingleInfo Tenant { get; }
		/// <summary>
		/// List navigations use INavigationPropertyListInfo; the Document info declares four of
		/// them and is the only interface in this file with list navigations.
		/// </summary>
		Database.INavigationPropertyListInfo Categories { get; }
		Database.INavigationPropertyListInfo KeyWords { get; }
		Database.INavigationPropertyListInfo Organizations { get; }
		Database.INavigationPropertyListInfo Persons { get; }
	}

    // Document
    public partial interface IDocumentQuertyTypesInfo : Database.IEntityQueryTypesInfo
    {
		/// <summary>
		/// Typed as EntityReferenceNullableQueryType, unlike the other reference queries on
		/// Document; callers choosing between the two generic types must match this declaration.
		/// </summary>
		Query.EntityReferenceNullableQueryType<Document> ByFileID { get; }
		/// <summary>
		/// Non-nullable reference queries for FileType, Kind, StorageLocation and Tenant follow the
		/// shared By…ID pattern.
		/// </summary>
		Query.EntityReferenceQueryType<Document> ByFileTypeID { get; }
		Query.EntityReferenceQueryType<Document> ByKindID { get; }
		Query.EntityReferenceQueryType<Document> ByStorageLocationID { get; }
		Query.EntityReferenceQueryType<Document> ByTenantID { get; }
		/// <summary>
		/// Takes one parameter object of type IQPStorLocIDDateCreate rather than a bare key, so a
		/// caller supplies both inputs through that single interface; it sits next to the plain
		/// ByStorageLocationID reference query.
		/// </summary>
		Query.EntityQueryType<Document, Comm.IQPStorLocIDDateCreate> ByStorageLocationIDAndNewer { get; }
		/// <summary>
		/// Date queries come in a fixed triple for four date families (document date, file create,
		/// file modify, file access): Before and Since take an IQPTimeStamp, while Between takes an
		/// IQPTimeInterval.
		/// </summary>
		Query.EntityQueryType<Document, Comm.IQPTimeStamp> ByDocumentDateBefore { get; }
		Query.EntityQueryType<Document, Comm.IQPTimeStamp> ByDocumentDateSince { get; }
		/// <summary>
		/// The Between variants are the only members on this interface that take IQPTimeInterval;
		/// each appears once per date family, four in total.
		/// </summary>
		Query.EntityQueryType<Document, Comm.IQPTimeInterval> ByDocumentDateBetween { get; }
		Query.EntityQueryType<Document, Comm.IQPTimeStamp> ByFileDateCreateBefore { get; }
		Query.EntityQueryType<Document, Comm.IQPTimeStamp> ByFileDateCreateSince { get; }
		Query.EntityQueryType<Document, Comm.IQPTimeInterval> ByFileDateCreateBetween { get; }
		Query.EntityQueryType<Document, Comm.IQPTimeStamp> ByFileDateModifyBefore { get; }
		Query.EntityQueryType<Document, Comm.IQPTimeStamp> ByFileDateModifySince { get; }
		Query.EntityQueryType<Document, Comm.IQPTimeInterval> ByFileDateModifyBetween { get; }
		Query.EntityQueryType<Document, Comm.IQPTimeStamp> ByFileDateAccessBefore { get; }
		Query.EntityQueryType<Document, Comm.IQPTimeStamp> ByFileDateAccessSince { get; }
		Query.EntityQueryType<Document, Comm.IQPTimeInterval> ByFileDateAccessBetween { get; }
		/// <summary>
		/// The only query in this file whose parameter type is a primitive long instead of an IQP
		/// interface.
		/// </summary>
		Query.EntityQueryType<Document, long> OrphanByStorageLocation { get; }
	}

    // Document_Category
    public partial interface IDocument_CategoryInfo : Database.IEntityInfo
    {
        /// <summary>
        /// Link entity with CategoryID and DocumentID keys plus Category and Document navigations;
        /// all of its key scalars are non-nullable in their queries.
        /// </summary>
        IDocument_CategoryQuertyTypesInfo QueryTypes { get; }
		Database.IScalarPropertyInfo ID { get; }
		Database.IScalarPropertyInfo CategoryID { get; }
		Database.IScalarPropertyInfo DateCreate { get; }
		Database.IScalarPropertyInfo DateModify { get; }
		Database.IScalarPropertyInfo DocumentID { get; }
		Database.IScalarPropertyInfo RowVersion { get; }
		Database.IScalarPropertyInfo TenantID { get; }
		Database.INavigationPropertySingleInfo Category { get; }
		Database.INavigationPropertySingleInfo Document { get; }
		Database.INavigationPropertySingleInfo Tenant { get; }
	}

    // Document_Category
    public partial interface IDocument_CategoryQuertyTypesInfo : Database.IEntityQueryTypesInfo
    {
		/// <summary>
		/// Single-key lookup by category; ByCategoryIDSet below offers a set-valued alternative on
		/// the same column.
		/// </summary>
		Query.EntityReferenceQueryType<Document_Category> ByCategoryID { get; }
		Query.EntityReferenceQueryType<Document_Category> ByDocumentID { get; }
		Query.EntityReferenceQueryType<Document_Category> ByTenantID { get; }
		/// <summary>
		/// Parameter type IQPIDSet lets one query take a set of identifiers, while ByCategoryID is
		/// the per-key reference form.
		/// </summary>
		Query.EntityQueryType<Document_Category, Comm.IQPIDSet> ByCategoryIDSet { get; }
	}

    // Document_KeyWord
    public partial interface IDocument_KeyWordInfo : Database.IEntityInfo
    {
        /// <summary>
        /// Same shape as Document_Category, with KeyWordID and KeyWord in place of the category key
        /// and navigation.
        /// </summary>
        IDocument_KeyWordQuertyTypesInfo QueryTypes { get; }
		Database.IScalarPropertyInfo ID { get; }
		Database.IScalarPropertyInfo DateCreate { get; }
		Database.IScalarPropertyInfo DateModify { get; }
		Database.IScalarPropertyInfo DocumentID { get; }
		Database.IScalarPropertyInfo KeyWordID { get; }
		Database.IScalarPropertyInfo RowVersion { get; }
		Database.IScalarPropertyInfo TenantID { get; }
		Database.INavigationPropertySingleInfo Document { get; }
		Database.INavigationPropertySingleInfo KeyWord { get; }
		Database.INavigationPropertySingleInfo Tenant { get; }
	}

    // Document_KeyWord
    public partial interface IDocument_KeyWordQuertyTypesInfo : Database.IEntityQueryTypesInfo
    {
		/// <summary>
		/// Three reference queries only; unlike Document_Category there is no set-valued query
		/// here.
		/// </summary>
		Query.EntityReferenceQueryType<Document_KeyWord> ByDocumentID { get; }
		Query.EntityReferenceQueryType<Document_KeyWord> ByKeyWordID { get; }
		Query.EntityReferenceQueryType<Document_KeyWord> ByTenantID { get; }
	}

    // Document_Organization
    public partial interface IDocument_OrganizationInfo : Database.IEntityInfo
    {
        /// <summary>
        /// Document_Organization adds a third key, OrganizationRelationID, beside DocumentID and
        /// OrganizationID.
        /// </summary>
        IDocument_OrganizationQuertyTypesInfo QueryTypes { get; }
		Database.IScalarPropertyInfo ID { get; }
		Database.IScalarPropertyInfo DateCreate { get; }
		Database.IScalarPropertyInfo DateModify { get; }
		Database.IScalarPropertyInfo DocumentID { get; }
		Database.IScalarPropertyInfo OrganizationID { get; }
		/// <summary>
		/// Pairs with the OrganizationRelation navigation and with ByOrganizationRelationID, whose
		/// query type is the nullable variant.
		/// </summary>
		Database.IScalarPropertyInfo OrganizationRelationID { get; }
		Database.IScalarPropertyInfo RowVersion { get; }
		Database.IScalarPropertyInfo TenantID { get; }
		Database.INavigationPropertySingleInfo Document { get; }
		Database.INavigationPropertySingleInfo Organization { get; }
		/// <summary>
		/// Single navigation for the relation key; it is declared the same way as the non-nullable
		/// navigations, so nullability shows up only in the query type.
		/// </summary>
		Database.INavigationPropertySingleInfo OrganizationRelation { get; }
		Database.INavigationPropertySingleInfo Tenant { get; }
	}

    // Document_Organization
    public partial interface IDocument_OrganizationQuertyTypesInfo : Database.IEntityQueryTypesInfo
    {
		Query.EntityReferenceQueryType<Document_Organization> ByDocumentID { get; }
		Query.EntityReferenceQueryType<Document_Organization> ByOrganizationID { get; }
		/// <summary>
		/// Nullable reference query, differing from ByDocumentID, ByOrganizationID and ByTenantID
		/// on the same interface.
		/// </summary>
		Query.EntityReferenceNullableQueryType<Document_Organization> ByOrganizationRelationID { get; }
		Query.EntityReferenceQueryType<Document_Organization> ByTenantID { get; }
	}

    // Document_Person
    public partial interface IDocument_PersonInfo : Database.IEntityInfo
    {
        /// <summary>
        /// Person counterpart of Document_Organization, with PersonID, PersonRelationID and their
        /// navigations.
        /// </summary>
        IDocument_PersonQuertyTypesInfo QueryTypes { get; }
		Database.IScalarPropertyInfo ID { get; }
		Database.IScalarPropertyInfo DateCreate { get; }
		Database.IScalarPropertyInfo DateModify { get; }
		Database.IScalarPropertyInfo DocumentID { get; }
		Database.IScalarPropertyInfo PersonID { get; }
		/// <summary>
		/// Relation key for the person link; its query ByPersonRelationID uses the nullable
		/// reference type.
		/// </summary>
		Database.IScalarPropertyInfo PersonRelationID { get; }
		Database.IScalarPropertyInfo RowVersion { get; }
		Database.IScalarPropertyInfo TenantID { get; }
		Database.INavigationPropertySingleInfo Document { get; }
		Database.INavigationPropertySingleInfo Person { get; }
		Database.INavigationPropertySingleInfo PersonRelation { get; }
		Database.INavigationPropertySingleInfo Tenant { get; }
	}

    // Document_Person
    public partial interface IDocument_PersonQuertyTypesInfo : Database.IEntityQueryTypesInfo
    {
		Query.EntityReferenceQueryType<Document_Person> ByDocumentID { get; }
		Query.EntityReferenceQueryType<Document_Person> ByPersonID { get; }
		/// <summary>
		/// Nullable like ByOrganizationRelationID on the organization link, keeping the two link
		/// entities symmetric.
		/// </summary>
		Query.EntityReferenceNullableQueryType<Document_Person> ByPersonRelationID { get; }
		Query.EntityReferenceQueryType<Document_Person> ByTenantID { get; }
	}

    // DocumentKind
    public partial interface IDocumentKindInfo : Database.IEntityInfo
    {
        /// <summary>
        /// Lookup entity with Name and Description scalars and Tenant as its only navigation.
        /// </summary>
        IDocumentKindQuertyTypesInfo QueryTypes { get; }
		Database.IScalarPropertyInfo ID { get; }
		Database.IScalarPropertyInfo DateCreate { get; }
		Database.IScalarPropertyInfo DateModify { get; }
		/// <summary>
		/// DocumentKind, DocumentOrganizationRelation and DocumentPersonRelation share the same
		/// column set: ID, two dates, Description, Name, RowVersion and TenantID.
		/// </summary>
		Database.IScalarPropertyInfo Description { get; }
		Database.IScalarPropertyInfo Name { get; }
		Database.IScalarPropertyInfo RowVersion { get; }
		Database.IScalarPropertyInfo TenantID { get; }
		/// <summary>
		/// Tenant is the only navigation on these lookup entities, so their only reference query is
		/// ByTenantID.
		/// </summary>
		Database.INavigationPropertySingleInfo Tenant { get; }
	}

    // DocumentKind
    public partial interface IDocumentKindQuertyTypesInfo : Database.IEntityQueryTypesInfo
    {
		/// <summary>
		/// Single query on this interface; there are no other keys to filter by.
		/// </summary>
		Query.EntityReferenceQueryType<DocumentKind> ByTenantID { get; }
	}

    // DocumentOrganizationRelation
    public partial interface IDocumentOrganizationRelationInfo : Database.IEntityInfo
    {
        /// <summary>
        /// Same column and navigation set as DocumentKind.
        /// </summary>
        IDocumentOrganizationRelationQuertyTypesInfo QueryTypes { get; }
		Database.IScalarPropertyInfo ID { get; }
		Database.IScalarPropertyInfo DateCreate { get; }
		Database.IScalarPropertyInfo DateModify { get; }
		Database.IScalarPropertyInfo Description { get; }
		Database.IScalarPropertyInfo Name { get; }
		Database.IScalarPropertyInfo RowVersion { get; }
		Database.IScalarPropertyInfo TenantID { get; }
		Database.INavigationPropertySingleInfo Tenant { get; }
	}

    // DocumentOrganizationRelation
    public partial interface IDocumentOrganizationRelationQuertyTypesInfo : Database.IEntityQueryTypesInfo
    {
		/// <summary>
		/// Only ByTenantID, as for the other lookup entities.
		/// </summary>
		Query.EntityReferenceQueryType<DocumentOrganizationRelation> ByTenantID { get; }
	}

    // DocumentPersonRelation
    public partial interface IDocumentPersonRelationInfo : Database.IEntityInfo
    {
        /// <summary>
        /// Identical in shape to DocumentOrganizationRelation.
        /// </summary>
        IDocumentPersonRelationQuertyTypesInfo QueryTypes { get; }
		Database.IScalarPropertyInfo ID { get; }
		Database.IScalarPropertyInfo DateCreate { get; }
		Database.IScalarPropertyInfo DateModify { get; }
		Database.IScalarPropertyInfo Description { get; }
		Database.IScalarPropertyInfo Name { get; }
		Database.IScalarPropertyInfo RowVersion { get; }
		Database.IScalarPropertyInfo TenantID { get; }
		Database.INavigationPropertySingleInfo Tenant { get; }
	}

    // DocumentPersonRelation
    public partial interface IDocumentPersonRelationQuertyTypesInfo : Database.IEntityQueryTypesInfo
    {
		/// <summary>
		/// Only ByTenantID.
		/// </summary>
		Query.EntityReferenceQueryType<DocumentPersonRelation> ByTenantID { get; }
	}

    // EntityModel
    public partial interface IEntityModelDocMgmt : IEntityModelDefault, Database.IEntityModel
    {
		/// <summary>
		/// The model exposes one typed info property per entity; the property name matches the
		/// entity name, and the type is that name wrapped as I…Info.
		/// </summary>
		ICategoryInfo Category { get; }
		ICommunicationChannelInfo CommunicationChannel { get; }
		/// <summary>
		/// Many entities also appear with a DEL_ prefix, each typed by its own IDEL_…Info interface
		/// and listed before the unprefixed entries.
		/// </summary>
		IDEL_CategoryInfo DEL_Category { get; }
		IDEL_ChildCategoryInfo DEL_ChildCategory { get; }
		IDEL_CommunicationChannelInfo DEL_CommunicationChannel { get; }
		IDEL_DocPropDetDateTimeInfo DEL_DocPropDetDateTime { get; }
		IDEL_DocPropDetDateTimePatternInfo DEL_DocPropDetDateTimePattern { get; }
		IDEL_DocumentInfo DEL_Document { get; }
		IDEL_DocumentFilterInfo DEL_DocumentFilter { get; }
		IDEL_DocumentFilter_CategoryInfo DEL_DocumentFilter_Category { get; }
		IDEL_DocumentFilter_FileTypeInfo DEL_DocumentFilter_FileType { get; }
		IDEL_DocumentFilter_KeyWordInfo DEL_DocumentFilter_KeyWord { get; }
		IDEL_DocumentFilter_KindInfo DEL_DocumentFilter_Kind { get; }
		IDEL_DocumentFilter_OrganizationInfo DEL_DocumentFilter_Organization { get; }
		IDEL_DocumentFilter_PersonInfo DEL_DocumentFilter_Person { get; }
		IDEL_DocumentKindInfo DEL_DocumentKind { get; }
		IDEL_DocumentOrganizationRelationInfo DEL_DocumentOrganizationRelation { get; }
		IDEL_DocumentPersonRelationInfo DEL_DocumentPersonRelation { get; }
		IDEL_Document_CategoryInfo DEL_Document_Category { get; }
		IDEL_Document_KeyWordInfo DEL_Document_KeyWord { get; }
		IDEL_Document_OrganizationInfo DEL_Document_Organization { get; }
		IDEL_Document_PersonInfo DEL_Document_Person { get; }
		IDEL_FileTypeInfo DEL_FileType { get; }
		IDEL_KeyWordInfo DEL_KeyWord { get; }
		IDEL_LocationInfo DEL_Location { get; }
		IDEL_OrganizationInfo DEL_Organization { get; }
		IDEL_OrganizationCommunicationChannelRelationInfo DEL_OrganizationCommunicationChannelRelation { get; }
		IDEL_OrganizationLocationRelationInfo DEL_OrganizationLocationRelation { get; }
		IDEL_Organization_CommunicationChannelInfo DEL_Organization_CommunicationChannel { get; }
		IDEL_Organization_LocationInfo DEL_Organization_Location { get; }
		IDEL_PersonInfo DEL_Person { get; }
		IDEL_PersonCommunicationChannelRelationInfo DEL_PersonCommunicationChannelRelation { get; }
		IDEL_PersonLocationRelationInfo DEL_PersonLocationRelation { get; }
		IDEL_PersonOrganizationRelationInfo DEL_PersonOrganizationRelation { get; }
		IDEL_Person_CommunicationChannelInfo DEL_Person_CommunicationChannel { get; }
		IDEL_Person_LocationInfo DEL_Person_Location { get; }
		IDEL_Person_OrganizationInfo DEL_Person_Organization { get; }
		IDEL_StorageLocationInfo DEL_StorageLocation { get; }
		IDEL_StorageLocation_FileTypeInfo DEL_StorageLocation_FileType { get; }
		/// <summary>
		/// Unprefixed entries follow the DEL_ block, including the Document-related infos declared
		/// in this file.
		/// </summary>
		IDocPropDetDateTimeInfo DocPropDetDateTime { get; }
		IDocPropDetDateTimePatternInfo DocPropDetDateTimePattern { get; }
		/// <summary>
		/// Returns the IDocumentInfo declared above, so its QueryTypes and descriptors are
		/// reachable from the model.
		/// </summary>
		IDocumentInfo Document { get; }
		IDocumentFilterInfo DocumentFilter { get; }
		IDocumentFilter_CategoryInfo DocumentFilter_Category { get; }
		IDocumentFilter_FileTypeInfo DocumentFilter_FileType { get; }
		IDocumentFilter_KeyWordInfo DocumentFilter_KeyWord { get; }
		IDocumentFilter_KindInfo DocumentFilter_Kind { get; }
		IDocumentFilter_OrganizationInfo DocumentFilter_Organization { get; }
		IDocumentFilter_PersonInfo DocumentFilter_Person { get; }
		IDocumentKindInfo DocumentKind { get; }
		IDocumentOrganizationRelationInfo DocumentOrganizationRelation { get; }
		IDocumentPersonRelationInfo DocumentPersonRelation { get; }
		IDocument_CategoryInfo Document_Category { get; }
		IDocument_KeyWordInfo Document_KeyWord { get; }
		IDocument_OrganizationInfo Document_Organization { get; }
		IDocument_PersonInfo Document_Person { get; }
		IFileTypeInfo FileType { get; }
		IKeyWordInfo KeyWord { get; }
		ILocationInfo Location { get; }
		IOrganizationInfo Organization { get; }
		IOrganizationCommunicationChannelRelationInfo OrganizationCommunicationChannelRelation { get; }
		IOrganizationLocationRelationInfo OrganizationLocationRelation { get; }
		IOrganization_CommunicationChannelInfo Organization_CommunicationChannel { get; }
		IOrganization_LocationInfo Organization_Location { get; }
		IPersonInfo Person { get; }
		IPersonCommunicationChannelRelationInfo PersonCommunicationChannelRelation { get; }
		IPersonLocationRelationInfo PersonLocationRelation { get; }
		IPersonOrganizationRelationInfo PersonOrganizationRelation { get; }
		IPerson_CommunicationChannelInfo Person_CommunicationChannel { get; }
		IPerson_LocationInfo Person_Location { get; }
		IPerson_OrganizationInfo Person_Organization { get; }
		IStorageLocationInfo StorageLocation { get; }
		/// <summary>
		/// The three StorageLocation entries here (StorageLocationDirectory,
		/// StorageLocationDirectory_Evaluation, StorageLocationFile) have no DEL_ counterpart in
		/// this interface.
		/// </summary>
		IStorageLocationDirectoryInfo StorageLocationDirectory { get; }
		IStorageLocationDirectory_EvaluationInfo StorageLocationDirectory_Evaluation { get; }
		IStorageLocationFileInfo StorageLocationFile { get; }
		/// <summary>
		/// Last entry; the model also inherits the members of IEntityModelDefault and IEntityModel.
		/// </summary>
		IStorageLocation_FileTypeInfo StorageLocation_FileType { get; }
	}
}
