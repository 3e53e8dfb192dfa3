/*
 * Declares metadata contracts for a set of entity classes. Each entity gets an I…Info interface
 * extending IEntityInfo, and a companion I…QuertyTypesInfo interface extending
 * IEntityQueryTypesInfo that is reached through its QueryTypes property. An Info interface exposes
 * the entity's scalar members as IScalarPropertyInfo, navigations to one related entity as
 * INavigationPropertySingleInfo, and collections as INavigationPropertyListInfo. The query-types
 * interface holds one reference query type for each single navigation, named By plus that
 * navigation's key scalar and typed by the entity class from Syretec.Database.Entities. Every
 * entity here carries ID, DateCreate, DateModify, RowVersion and TenantID, with a Tenant
 * navigation and a ByTenantID query type, and the interfaces hold no state or call order.
 */
using System;
using Syretec.Database.Entities;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Metadata for DEL_Organization_Location, which has three single navigations; LocationID and
    /// LocationRelationID are scalar-only, with no navigation or query type declared for them.
    /// </summary>
    public interface IDEL_Organization_LocationInfo : IEntityInfo
    {
        /// <summary>
        /// Returns the companion query-types interface, whose members line up one-to-one with the
        /// single navigations DelLocation, Organization and Tenant below.
        /// </summary>
        IDEL_Organization_LocationQuertyTypesInfo QueryTypes { get; }

        /// <summary>
        /// Scalars are listed with ID first and the rest in alphabetical order, and every Info
        /// interface in this file keeps that order.
        /// </summary>
        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        /// <summary>
        /// Key behind the DelLocation navigation and the ByDelLocationID query type, so a rename
        /// must touch all three members together.
        /// </summary>
        IScalarPropertyInfo DelLocationID { get; }
        IScalarPropertyInfo LocationID { get; }
        IScalarPropertyInfo LocationRelationID { get; }
        IScalarPropertyInfo OrganizationID { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        /// <summary>
        /// Single navigations come before list navigations, each group in alphabetical order, and
        /// each single navigation has a matching Name plus ID scalar above it.
        /// </summary>
        INavigationPropertySingleInfo DelLocation { get; }
        INavigationPropertySingleInfo Organization { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    /// <summary>
    /// Each member is a reference query type over DEL_Organization_Location, keyed by one key
    /// scalar of IDEL_Organization_LocationInfo.
    /// </summary>
    public interface IDEL_Organization_LocationQuertyTypesInfo : IEntityQueryTypesInfo
    {
        /// <summary>
        /// Uses EntityReferenceNullableQueryType; in this file only ByDelLocationID and
        /// ByDelCommunicationChannelID take the nullable variant, and every other By member uses
        /// EntityReferenceQueryType.
        /// </summary>
        EntityReferenceNullableQueryType<DEL_Organization_Location> ByDelLocationID { get; }
        EntityReferenceQueryType<DEL_Organization_Location> ByOrganizationID { get; }
        EntityReferenceQueryType<DEL_Organization_Location> ByTenantID { get; }
    }

    /// <summary>
    /// DEL_Person metadata, with two single navigations and three list navigations; the list
    /// navigations get no query types.
    /// </summary>
    public interface IDEL_PersonInfo : IEntityInfo
    {
        IDEL_PersonQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        /// <summary>
        /// Key of the DeletedItem navigation, queried through ByDeletedItemID.
        /// </summary>
        IScalarPropertyInfo DeletedItemID { get; }
        IScalarPropertyInfo FirstName { get; }
        IScalarPropertyInfo LastName { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }
        IScalarPropertyInfo Title { get; }

        INavigationPropertySingleInfo DeletedItem { get; }
        INavigationPropertySingleInfo Tenant { get; }
        /// <summary>
        /// CommunicationChannels, Locations and Organizations are collections, so no key scalar for
        /// them appears among this entity's scalars.
        /// </summary>
        INavigationPropertyListInfo CommunicationChannels { get; }
        INavigationPropertyListInfo Locations { get; }
        INavigationPropertyListInfo Organizations { get; }
    }

    /// <summary>
    /// Only two members, matching DeletedItem and Tenant; the list navigations of IDEL_PersonInfo
    /// have no counterpart here.
    /// </summary>
    public interface IDEL_PersonQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DEL_Person> ByDeletedItemID { get; }
        EntityReferenceQueryType<DEL_Person> ByTenantID { get; }
    }

    /// <summary>
    /// Link entity with DelCommunicationChannel, Person and Tenant navigations;
    /// CommunicationChannelID and CommunicationChannelRelationID stay scalar-only, like LocationID
    /// on the location links.
    /// </summary>
    public interface IDEL_Person_CommunicationChannelInfo : IEntityInfo
    {
        IDEL_Person_CommunicationChannelQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        /// <summary>
        /// CommunicationChannelID sorts before DateCreate, which shows the alphabetical order that
        /// follows ID.
        /// </summary>
        IScalarPropertyInfo CommunicationChannelID { get; }
        IScalarPropertyInfo CommunicationChannelRelationID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        /// <summary>
        /// Key of the DelCommunicationChannel navigation; its query type
        /// ByDelCommunicationChannelID is the nullable variant.
        /// </summary>
        IScalarPropertyInfo DelCommunicationChannelID { get; }
        IScalarPropertyInfo PersonID { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo DelCommunicationChannel { get; }
        INavigationPropertySingleInfo Person { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    public interface IDEL_Person_CommunicationChannelQuertyTypesInfo : IEntityQueryTypesInfo
    {
        /// <summary>
        /// Nullable reference query type, the same choice made for ByDelLocationID on both location
        /// link entities.
        /// </summary>
        EntityReferenceNullableQueryType<DEL_Person_CommunicationChannel> ByDelCommunicationChannelID { get; }
        EntityReferenceQueryType<DEL_Person_CommunicationChannel> ByPersonID { get; }
        EntityReferenceQueryType<DEL_Person_CommunicationChannel> ByTenantID { get; }
    }

    /// <summary>
    /// Same shape as IDEL_Organization_LocationInfo, with PersonID and a Person navigation in place
    /// of OrganizationID and Organization.
    /// </summary>
    public interface IDEL_Person_LocationInfo : IEntityInfo
    {
        IDEL_Person_LocationQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        IScalarPropertyInfo DelLocationID { get; }
        IScalarPropertyInfo LocationID { get; }
        IScalarPropertyInfo LocationRelationID { get; }
        IScalarPropertyInfo PersonID { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo DelLocation { get; }
        INavigationPropertySingleInfo Person { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    /// <summary>
    /// Mirrors IDEL_Organization_LocationQuertyTypesInfo, including the nullable ByDelLocationID.
    /// </summary>
    public interface IDEL_Person_LocationQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceNullableQueryType<DEL_Person_Location> ByDelLocationID { get; }
        EntityReferenceQueryType<DEL_Person_Location> ByPersonID { get; }
        EntityReferenceQueryType<DEL_Person_Location> ByTenantID { get; }
    }

    /// <summary>
    /// Unlike the location and communication-channel links, this entity has no Del key or
    /// navigation, and OrganizationID and OrganizationRelationID are scalar-only.
    /// </summary>
    public interface IDEL_Person_OrganizationInfo : IEntityInfo
    {
        IDEL_Person_OrganizationQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        IScalarPropertyInfo OrganizationID { get; }
        IScalarPropertyInfo OrganizationRelationID { get; }
        IScalarPropertyInfo PersonID { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo Person { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    /// <summary>
    /// Person and Tenant are the only single navigations, so ByPersonID and ByTenantID are the only
    /// query types.
    /// </summary>
    public interface IDEL_Person_OrganizationQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DEL_Person_Organization> ByPersonID { get; }
        EntityReferenceQueryType<DEL_Person_Organization> ByTenantID { get; }
    }

    /// <summary>
    /// The three relation entities for communication channel, location and organization share one
    /// shape: DeletedItemID plus the common fields, with DeletedItem and Tenant navigations.
    /// </summary>
    public interface IDEL_PersonCommunicationChannelRelationInfo : IEntityInfo
    {
        IDEL_PersonCommunicationChannelRelationQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        IScalarPropertyInfo DeletedItemID { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo DeletedItem { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    /// <summary>
    /// Reference queries over DEL_PersonCommunicationChannelRelation by its two key scalars.
    /// </summary>
    public interface IDEL_PersonCommunicationChannelRelationQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DEL_PersonCommunicationChannelRelation> ByDeletedItemID { get; }
        EntityReferenceQueryType<DEL_PersonCommunicationChannelRelation> ByTenantID { get; }
    }

    /// <summary>
    /// Same shape as IDEL_PersonCommunicationChannelRelationInfo.
    /// </summary>
    public interface IDEL_PersonLocationRelationInfo : IEntityInfo
    {
        IDEL_PersonLocationRelationQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        IScalarPropertyInfo DeletedItemID { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo DeletedItem { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    public interface IDEL_PersonLocationRelationQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DEL_PersonLocationRelation> ByDeletedItemID { get; }
        EntityReferenceQueryType<DEL_PersonLocationRelation> ByTenantID { get; }
    }

    /// <summary>
    /// Same shape as the other two relation interfaces above.
    /// </summary>
    public interface IDEL_PersonOrganizationRelationInfo : IEntityInfo
    {
        IDEL_PersonOrganizationRelationQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        IScalarPropertyInfo DeletedItemID { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo DeletedItem { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    public interface IDEL_PersonOrganizationRelationQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DEL_PersonOrganizationRelation> ByDeletedItemID { get; }
        EntityReferenceQueryType<DEL_PersonOrganizationRelation> ByTenantID { get; }
    }

    /// <summary>
    /// Largest Info interface in the file with sixteen scalars: besides the common fields it
    /// exposes DateLastEval, DateStartDocument, Definition, the four DurationLastEval values,
    /// IsOrphan, State and Type.
    /// </summary>
    public interface IDEL_StorageLocationInfo : IEntityInfo
    {
        IDEL_StorageLocationQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        /// <summary>
        /// The date scalars are not grouped, and DateLastEval and DateStartDocument fall between
        /// DateCreate and DateModify only because of alphabetical order.
        /// </summary>
        IScalarPropertyInfo DateLastEval { get; }
        IScalarPropertyInfo DateModify { get; }
        IScalarPropertyInfo DateStartDocument { get; }
        IScalarPropertyInfo Definition { get; }
        IScalarPropertyInfo DeletedItemID { get; }
        /// <summary>
        /// The four DurationLastEval members are separate scalars, and no combined property is
        /// exposed.
        /// </summary>
        IScalarPropertyInfo DurationLastEvalDatabaseRead { get; }
        IScalarPropertyInfo DurationLastEvalDatabaseWrite { get; }
        IScalarPropertyInfo DurationLastEvalFileSystemRead { get; }
        IScalarPropertyInfo DurationLastEvalTotal { get; }
        IScalarPropertyInfo IsOrphan { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo State { get; }
        IScalarPropertyInfo TenantID { get; }
        IScalarPropertyInfo Type { get; }

        INavigationPropertySingleInfo DeletedItem { get; }
        INavigationPropertySingleInfo Tenant { get; }
        /// <summary>
        /// FileTypes is a list navigation; the single navigation back to the storage location sits
        /// on IDEL_StorageLocation_FileTypeInfo.
        /// </summary>
        INavigationPropertyListInfo FileTypes { get; }
    }

    /// <summary>
    /// No member for FileTypes, because list navigations get no query type.
    /// </summary>
    public interface IDEL_StorageLocationQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DEL_StorageLocation> ByDeletedItemID { get; }
        EntityReferenceQueryType<DEL_StorageLocation> ByTenantID { get; }
    }

    /// <summary>
    /// Link entity with StorageLocation and Tenant navigations.
    /// </summary>
    public interface IDEL_StorageLocation_FileTypeInfo : IEntityInfo
    {
        IDEL_StorageLocation_FileTypeQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        /// <summary>
        /// FileTypeID has no FileType navigation on this entity, so there is no ByFileTypeID here,
        /// unlike on IDocumentFilter_FileTypeQuertyTypesInfo.
        /// </summary>
        IScalarPropertyInfo FileTypeID { get; }
        /// <summary>
        /// NumFiles and ShallBeEvaluated are plain scalars with no navigation.
        /// </summary>
        IScalarPropertyInfo NumFiles { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo ShallBeEvaluated { get; }
        IScalarPropertyInfo StorageLocationID { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo StorageLocation { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    /// <summary>
    /// Query types only by StorageLocationID and TenantID.
    /// </summary>
    public interface IDEL_StorageLocation_FileTypeQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DEL_StorageLocation_FileType> ByStorageLocationID { get; }
        EntityReferenceQueryType<DEL_StorageLocation_FileType> ByTenantID { get; }
    }

    /// <summary>
    /// DocPropDetDateTime metadata; Patterns is its only list navigation, and the single navigation
    /// back to it sits on IDocPropDetDateTimePatternInfo.
    /// </summary>
    public interface IDocPropDetDateTimeInfo : IEntityInfo
    {
        IDocPropDetDateTimeQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        IScalarPropertyInfo DefaultValue { get; }
        IScalarPropertyInfo DefaultValueType { get; }
        IScalarPropertyInfo Description { get; }
        IScalarPropertyInfo Name { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo Tenant { get; }
        INavigationPropertyListInfo Patterns { get; }
    }

    /// <summary>
    /// Only ByTenantID, since Tenant is the sole single navigation.
    /// </summary>
    public interface IDocPropDetDateTimeQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DocPropDetDateTime> ByTenantID { get; }
    }

    public interface IDocPropDetDateTimePatternInfo : IEntityInfo
    {
        IDocPropDetDateTimePatternQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        /// <summary>
        /// Key of the DocPropDetDateTime navigation and of ByDocPropDetDateTimeID.
        /// </summary>
        IScalarPropertyInfo DocPropDetDateTimeID { get; }
        IScalarPropertyInfo Pattern { get; }
        IScalarPropertyInfo Position { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo DocPropDetDateTime { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    /// <summary>
    /// One query type for each of the two single navigations on IDocPropDetDateTimePatternInfo.
    /// </summary>
    public interface IDocPropDetDateTimePatternQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DocPropDetDateTimePattern> ByDocPropDetDateTimeID { get; }
        EntityReferenceQueryType<DocPropDetDateTimePattern> ByTenantID { get; }
    }

    /// <summary>
    /// DocumentFilter has one single navigation and six list navigations; the link entities
    /// declared below each point back to it through a DocumentFilter navigation.
    /// </summary>
    public interface IDocumentFilterInfo : IEntityInfo
    {
        IDocumentFilterQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        /// <summary>
        /// DateDocumentFrom and DateDocumentTo are separate scalars, and no rule relating them is
        /// expressed by these interfaces.
        /// </summary>
        IScalarPropertyInfo DateDocumentFrom { get; }
        IScalarPropertyInfo DateDocumentTo { get; }
        IScalarPropertyInfo DateModify { get; }
        IScalarPropertyInfo Description { get; }
        IScalarPropertyInfo FilePath { get; }
        IScalarPropertyInfo Name { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo Tenant { get; }
        INavigationPropertyListInfo Categories { get; }
        INavigationPropertyListInfo FileTypes { get; }
        INavigationPropertyListInfo KeyWords { get; }
        INavigationPropertyListInfo Kinds { get; }
        INavigationPropertyListInfo Organizations { get; }
        INavigationPropertyListInfo Persons { get; }
    }

    /// <summary>
    /// Only ByTenantID, even with six list navigations on IDocumentFilterInfo.
    /// </summary>
    public interface IDocumentFilterQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DocumentFilter> ByTenantID { get; }
    }

    /// <summary>
    /// Link entity whose three single navigations each get a query type.
    /// </summary>
    public interface IDocumentFilter_CategoryInfo : IEntityInfo
    {
        IDocumentFilter_CategoryQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo CategoryID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        IScalarPropertyInfo DocumentFilterID { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo Category { get; }
        INavigationPropertySingleInfo DocumentFilter { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    /// <summary>
    /// Queries by CategoryID, DocumentFilterID and TenantID, following the alphabetical order of
    /// the keys.
    /// </summary>
    public interface IDocumentFilter_CategoryQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DocumentFilter_Category> ByCategoryID { get; }
        EntityReferenceQueryType<DocumentFilter_Category> ByDocumentFilterID { get; }
        EntityReferenceQueryType<DocumentFilter_Category> ByTenantID { get; }
    }

    /// <summary>
    /// Same shape as IDocumentFilter_CategoryInfo, with FileTypeID and a FileType navigation.
    /// </summary>
    public interface IDocumentFilter_FileTypeInfo : IEntityInfo
    {
        IDocumentFilter_FileTypeQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        IScalarPropertyInfo DocumentFilterID { get; }
        IScalarPropertyInfo FileTypeID { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo DocumentFilter { get; }
        INavigationPropertySingleInfo FileType { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    /// <summary>
    /// Unlike the storage-location file-type link, this link has a FileType navigation and so has
    /// ByFileTypeID.
    /// </summary>
    public interface IDocumentFilter_FileTypeQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DocumentFilter_FileType> ByDocumentFilterID { get; }
        EntityReferenceQueryType<DocumentFilter_FileType> ByFileTypeID { get; }
        EntityReferenceQueryType<DocumentFilter_FileType> ByTenantID { get; }
    }

    /// <summary>
    /// Same shape as the other DocumentFilter link interfaces, with KeyWordID and a KeyWord
    /// navigation.
    /// </summary>
    public interface IDocumentFilter_KeyWordInfo : IEntityInfo
    {
        IDocumentFilter_KeyWordQuertyTypesInfo QueryTypes { get; }

        IScalarPropertyInfo ID { get; }
        IScalarPropertyInfo DateCreate { get; }
        IScalarPropertyInfo DateModify { get; }
        IScalarPropertyInfo DocumentFilterID { get; }
        IScalarPropertyInfo KeyWordID { get; }
        IScalarPropertyInfo RowVersion { get; }
        IScalarPropertyInfo TenantID { get; }

        INavigationPropertySingleInfo DocumentFilter { get; }
        INavigationPropertySingleInfo KeyWord { get; }
        INavigationPropertySingleInfo Tenant { get; }
    }

    /// <summary>
    /// Three reference query types, one for each single navigation of IDocumentFilter_KeyWordInfo.
    /// </summary>
    public interface IDocumentFilter_KeyWordQuertyTypesInfo : IEntityQueryTypesInfo
    {
        EntityReferenceQueryType<DocumentFilter_KeyWord> ByDocumentFilterID { get; }
        EntityReferenceQueryType<DocumentFilter_KeyWord> ByKeyWordID { get; }
        /// <summary>
        /// ByTenantID comes last in every query-types interface here, because it sorts after the
        /// other By members.
        /// </summary>
        EntityReferenceQueryType<DocumentFilter_KeyWord> ByTenantID { get; }
    }
}
