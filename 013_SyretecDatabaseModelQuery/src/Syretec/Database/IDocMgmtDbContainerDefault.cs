/*
 * Declares the container contract through which query code reaches the entity tables: one get-only
 * Entity Framework Core DbSet per entity type, on top of the base container contract. Query
 * loaders receive this interface and pick their set with a selector such as db =>
 * db.Document_Category, so each property name is part of that code. The sets fall into a
 * DEL_-prefixed group followed by a plain group, each in ordinal order of the entity type name.
 */
using Microsoft.EntityFrameworkCore;
using System.Transactions;
using Syretec.Database.Entities;

namespace Syretec.Database
{
    /// <summary>
    /// Implementers must supply every set declared here as well as those inherited from
    /// IDbContainerDefault; because only getters are declared, callers can read and query a set but
    /// cannot replace it through this interface.
    /// </summary>
    public interface IDocMgmtDbContainerDefault : IDbContainerDefault
    {
        /// <summary>
        /// Plain types with no underscore get plural property names (Category becomes Categories,
        /// Person becomes Persons), while types whose names contain an underscore keep the exact
        /// type name, as Document_Category does.
        /// </summary>
        DbSet<Category> Categories { get; }
        DbSet<CommunicationChannel> CommunicationChannels { get; }
        /// <summary>
        /// Every DEL_ set is named exactly after its type. Most DEL_ types have a plain counterpart
        /// with the same base name, but DEL_ChildCategory has none, and StorageLocationDirectory,
        /// StorageLocationDirectory_Evaluation and StorageLocationFile have no DEL_ counterpart.
        /// </summary>
        DbSet<DEL_Category> DEL_Category { get; }
        DbSet<DEL_ChildCategory> DEL_ChildCategory { get; }
        DbSet<DEL_CommunicationChannel> DEL_CommunicationChannel { get; }
        DbSet<DEL_DocPropDetDateTime> DEL_DocPropDetDateTime { get; }
        DbSet<DEL_DocPropDetDateTimePattern> DEL_DocPropDetDateTimePattern { get; }
        DbSet<DEL_Document> DEL_Document { get; }
        DbSet<DEL_DocumentFilter> DEL_DocumentFilter { get; }
        DbSet<DEL_DocumentFilter_Category> DEL_DocumentFilter_Category { get; }
        DbSet<DEL_DocumentFilter_FileType> DEL_DocumentFilter_FileType { get; }
        DbSet<DEL_DocumentFilter_KeyWord> DEL_DocumentFilter_KeyWord { get; }
        DbSet<DEL_DocumentFilter_Kind> DEL_DocumentFilter_Kind { get; }
        DbSet<DEL_DocumentFilter_Organization> DEL_DocumentFilter_Organization { get; }
        DbSet<DEL_DocumentFilter_Person> DEL_DocumentFilter_Person { get; }
        DbSet<DEL_DocumentKind> DEL_DocumentKind { get; }
        /// <summary>
        /// DEL_DocumentOrganizationRelation and DEL_Document_Organization are distinct types with
        /// separate sets; the same relation/underscore split repeats for document-person,
        /// organization and person links to locations and communication channels, and for
        /// person-organization links.
        /// </summary>
        DbSet<DEL_DocumentOrganizationRelation> DEL_DocumentOrganizationRelation { get; }
        DbSet<DEL_DocumentPersonRelation> DEL_DocumentPersonRelation { get; }
        DbSet<DEL_Document_Category> DEL_Document_Category { get; }
        DbSet<DEL_Document_KeyWord> DEL_Document_KeyWord { get; }
        DbSet<DEL_Document_Organization> DEL_Document_Organization { get; }
        DbSet<DEL_Document_Person> DEL_Document_Person { get; }
        DbSet<DEL_FileType> DEL_FileType { get; }
        DbSet<DEL_KeyWord> DEL_KeyWord { get; }
        DbSet<DEL_Location> DEL_Location { get; }
        DbSet<DEL_Organization> DEL_Organization { get; }
        DbSet<DEL_OrganizationCommunicationChannelRelation> DEL_OrganizationCommunicationChannelRelation { get; }
        DbSet<DEL_OrganizationLocationRelation> DEL_OrganizationLocationRelation { get; }
        DbSet<DEL_Organization_CommunicationChannel> DEL_Organization_CommunicationChannel { get; }
        DbSet<DEL_Organization_Location> DEL_Organization_Location { get; }
        DbSet<DEL_Person> DEL_Person { get; }
        DbSet<DEL_PersonCommunicationChannelRelation> DEL_PersonCommunicationChannelRelation { get; }
        DbSet<DEL_PersonLocationRelation> DEL_PersonLocationRelation { get; }
        DbSet<DEL_PersonOrganizationRelation> DEL_PersonOrganizationRelation { get; }
        DbSet<DEL_Person_CommunicationChannel> DEL_Person_CommunicationChannel { get; }
        DbSet<DEL_Person_Location> DEL_Person_Location { get; }
        DbSet<DEL_Person_Organization> DEL_Person_Organization { get; }
        DbSet<DEL_StorageLocation> DEL_StorageLocation { get; }
        DbSet<DEL_StorageLocation_FileType> DEL_StorageLocation_FileType { get; }
        DbSet<DocPropDetDateTime> DocPropDetDateTimes { get; }
        DbSet<DocPropDetDateTimePattern> DocPropDetDateTimePatterns { get; }
        DbSet<Document> Documents { get; }
        DbSet<DocumentFilter> DocumentFilters { get; }
        DbSet<DocumentFilter_Category> DocumentFilter_Category { get; }
        DbSet<DocumentFilter_FileType> DocumentFilter_FileType { get; }
        DbSet<DocumentFilter_KeyWord> DocumentFilter_KeyWord { get; }
        DbSet<DocumentFilter_Kind> DocumentFilter_Kind { get; }
        DbSet<DocumentFilter_Organization> DocumentFilter_Organization { get; }
        DbSet<DocumentFilter_Person> DocumentFilter_Person { get; }
        DbSet<DocumentKind> DocumentKinds { get; }
        DbSet<DocumentOrganizationRelation> DocumentOrganizationRelations { get; }
        DbSet<DocumentPersonRelation> DocumentPersonRelations { get; }
        /// <summary>
        /// Document_Category is the set the ByCategoryIDSet loader selects, so renaming or removing
        /// it breaks that selector at compile time.
        /// </summary>
        DbSet<Document_Category> Document_Category { get; }
        DbSet<Document_KeyWord> Document_KeyWord { get; }
        DbSet<Document_Organization> Document_Organization { get; }
        DbSet<Document_Person> Document_Person { get; }
        DbSet<FileType> FileTypes { get; }
        DbSet<KeyWord> KeyWords { get; }
        DbSet<Location> Locations { get; }
        DbSet<Organization> Organizations { get; }
        DbSet<OrganizationCommunicationChannelRelation> OrganizationCommunicationChannelRelations { get; }
        DbSet<OrganizationLocationRelation> OrganizationLocationRelations { get; }
        DbSet<Organization_CommunicationChannel> Organization_CommunicationChannel { get; }
        DbSet<Organization_Location> Organization_Location { get; }
        DbSet<Person> Persons { get; }
        DbSet<PersonCommunicationChannelRelation> PersonCommunicationChannelRelations { get; }
        DbSet<PersonLocationRelation> PersonLocationRelations { get; }
        DbSet<PersonOrganizationRelation> PersonOrganizationRelations { get; }
        DbSet<Person_CommunicationChannel> Person_CommunicationChannel { get; }
        DbSet<Person_Location> Person_Location { get; }
        DbSet<Person_Organization> Person_Organization { get; }
        DbSet<StorageLocation> StorageLocations { get; }
        DbSet<StorageLocationDirectory> StorageLocationDirectories { get; }
        DbSet<StorageLocationDirectory_Evaluation> StorageLocationDirectory_Evaluation { get; }
        DbSet<StorageLocationFile> StorageLocationFiles { get; }
        DbSet<StorageLocation_FileType> StorageLocation_FileType { get; }
    }
}
