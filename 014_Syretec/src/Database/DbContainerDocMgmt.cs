/*
 * Builds the Entity Framework Core model for the document-management database. The DbSet
 * properties expose each table. OnModelCreating runs the base model setup first, then passes each
 * entity type's builder to its own protected Configure method. Those methods follow one pattern: a
 * DbModelConfigHelper default call, link or inverse-link calls for relationships, column sizes
 * from the constants at the top, integer conversions for Type-like properties, and
 * ConfigureEntityDbSpecific last. Most live entity types are paired with a DEL_ type configured by
 * a separate method. A relationship is usually declared in only one of its two entities' methods,
 * so the other side's method can be nearly empty.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Syretec.Database.ChangeTracking;
using Syretec.Database.Entities;
using Syretec.General.Communication;

namespace Syretec.Database
{
    /// <summary>
    /// Adds the document-management tables to DbContainerDefault and declares no fields of its own.
    /// Whatever state exists, such as the tracker factory and the database-specific configurator
    /// handed to the constructor, is kept by the base class.
    /// </summary>
    public class DbContainerDocMgmt : DbContainerDefault
    {
        #region CONST

        /// <summary>
        /// Column size limits in characters, each applied through HasMaxLength in the Configure
        /// methods below. Because they are public, other code can check input against the same
        /// numbers before saving. EF Core does not check string lengths itself when saving, so
        /// whether an over-long value is rejected is up to the database.
        /// </summary>
        public const int COMMUNICATIONCHANNEL_DEFINITION_LENGTH = 300;
        public const int FULL_NAME_LENGTH                       = 200;
        public const int FILE_NAME_LENGTH                       = 300;
        /// <summary>
        /// Used only for Person.Title. A 20-character title fits, and a 21-character one exceeds
        /// the column.
        /// </summary>
        public const int TITLE_LENGTH                           = 20;
        /// <summary>
        /// FIRST_NAME_LENGH and LAST_NAME_LENGH are separate constants with the same value of 100.
        /// Person.FirstName and Person.LastName can therefore be resized independently.
        /// </summary>
        public const int FIRST_NAME_LENGH                       = 100;
        public const int LAST_NAME_LENGH                        = 100;
        /// <summary>
        /// Shared by every path column in this class: Document and DEL_Document FilePath,
        /// DocumentFilter and DEL_DocumentFilter FilePath, FileType and DEL_FileType
        /// LocalAppFilePath, StorageLocationDirectory FilePath and StorageLocationFile FilePath.
        /// Changing this one value resizes all eight columns at once.
        /// </summary>
        public const int FILE_PATH_LENGTH                       = 1000;
        public const int STORAGE_DEFINITION_LENGTH              = 500;
        public const int COUNTRY_LENGTH                         = 100;
        /// <summary>
        /// City and street both allow 300 characters, but through two separate constants. Each can
        /// be changed without touching the other.
        /// </summary>
        public const int CITY_LENTH                             = 300;
        public const int STREET_LENTH                           = 300;
        /// <summary>
        /// POSTAL_CODE_LENGTH and HOUESE_NUMBER_LENGTH allow 10 characters each. A house number
        /// written as "12a-14b" uses 7 of them.
        /// </summary>
        public const int POSTAL_CODE_LENGTH                     = 10;
        public const int HOUESE_NUMBER_LENGTH                   = 10;
        /// <summary>
        /// Applies to FileType.Extension and DEL_FileType.Extension. An extension such as "docx"
        /// uses 4 of the 10 characters, and one with a leading dot uses 5.
        /// </summary>
        public const int EXTENSION_LENGTH                       = 10;
        /// <summary>
        /// Limit for DocPropDetDateTimePattern.Pattern and DEL_DocPropDetDateTimePattern.Pattern.
        /// Both of those columns are also NOT NULL.
        /// </summary>
        public const int PATTERN_LENGTH                         = 300;
        /// <summary>
        /// Despite its name, this sizes the Expression column of
        /// StorageLocationDirectory_Evaluation. No column named Evaluation uses it.
        /// </summary>
        public const int EVALUATION_LENGTH                      = 100;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Passes both dependencies unchanged to the base constructor and does nothing else. The
        /// DbSet properties below have public setters, so EF Core's DbContext base can assign them
        /// when the context is created.
        /// </summary>
        public DbContainerDocMgmt(IEntityChangeLogTrackerFactory trackerFactory,
            IDbSpecificEntityConfigurator dbSpecificConfig) : base(trackerFactory, dbSpecificConfig) { }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Each DbSet registers its entity type with the model. By EF Core convention, the property
        /// name becomes the default table name unless a configuration call sets another, so
        /// renaming a property here can rename its table.
        /// </summary>
        public DbSet<Category> Categories { get; set; }
        public DbSet<CommunicationChannel> CommunicationChannels { get; set; }
        /// <summary>
        /// The DEL_ sets hold entity types distinct from their live counterparts. Each has its own
        /// table and its own Configure method, so they are separate tables, not filtered views of
        /// the live sets.
        /// </summary>
        public DbSet<DEL_Category> DEL_Category { get; set; }
        public DbSet<DEL_ChildCategory> DEL_ChildCategory { get; set; }
        public DbSet<DEL_CommunicationChannel> DEL_CommunicationChannel { get; set; }
        public DbSet<DEL_DocPropDetDateTime> DEL_DocPropDetDateTime { get; set; }
        public DbSet<DEL_DocPropDetDateTimePattern> DEL_DocPropDetDateTimePattern { get; set; }
        public DbSet<DEL_Document> DEL_Document { get; set; }
        public DbSet<DEL_Document_Category> DEL_Document_Category { get; set; }
        public DbSet<DEL_Document_KeyWord> DEL_Document_KeyWord { get; set; }
        public DbSet<DEL_Document_Organization> DEL_Document_Organization { get; set; }
        public DbSet<DEL_Document_Person> DEL_Document_Person { get; set; }
        public DbSet<DEL_DocumentFilter> DEL_DocumentFilter { get; set; }
        public DbSet<DEL_DocumentFilter_Category> DEL_DocumentFilter_Category { get; set; }
        public DbSet<DEL_DocumentFilter_FileType> DEL_DocumentFilter_FileType { get; set; }
        public DbSet<DEL_DocumentFilter_KeyWord> DEL_DocumentFilter_KeyWord { get; set; }
        public DbSet<DEL_DocumentFilter_Kind> DEL_DocumentFilter_Kind { get; set; }
        public DbSet<DEL_DocumentFilter_Organization> DEL_DocumentFilter_Organization { get; set; }
        public DbSet<DEL_DocumentFilter_Person> DEL_DocumentFilter_Person { get; set; }
        public DbSet<DEL_DocumentKind> DEL_DocumentKind { get; set; }
        public DbSet<DEL_DocumentOrganizationRelation> DEL_DocumentOrganizationRelation { get; set; }
        public DbSet<DEL_DocumentPersonRelation> DEL_DocumentPersonRelation { get; set; }
        public DbSet<DEL_FileType> DEL_FileType { get; set; }
        public DbSet<DEL_KeyWord> DEL_KeyWord { get; set; }
        public DbSet<DEL_Location> DEL_Location { get; set; }
        public DbSet<DEL_Organization> DEL_Organization { get; set; }
        public DbSet<DEL_Organization_CommunicationChannel> DEL_Organization_CommunicationChannel { get; set; }
        public DbSet<DEL_Organization_Location> DEL_Organization_Location { get; set; }
        public DbSet<DEL_OrganizationCommunicationChannelRelation> DEL_OrganizationCommunicationChannelRelation { get; set; }
        public DbSet<DEL_OrganizationLocationRelation> DEL_OrganizationLocationRelation { get; set; }
        public DbSet<DEL_Person> DEL_Person { get; set; }
        public DbSet<DEL_Person_CommunicationChannel> DEL_Person_CommunicationChannel { get; set; }
        public DbSet<DEL_Person_Organization> DEL_Person_Organization { get; set; }
        public DbSet<DEL_Person_Location> DEL_Person_Location { get; set; }
        public DbSet<DEL_PersonCommunicationChannelRelation> DEL_PersonCommunicationChannelRelation { get; set; }
        public DbSet<DEL_PersonLocationRelation> DEL_PersonLocationRelation { get; set; }
        public DbSet<DEL_PersonOrganizationRelation> DEL_PersonOrganizationRelation { get; set; }
        public DbSet<DEL_StorageLocation> DEL_StorageLocation { get; set; }
        public DbSet<DEL_StorageLocation_FileType> DEL_StorageLocation_FileType { get; set; }
        /// <summary>
        /// From here the live sets resume. Some are named after the entity type, like
        /// Document_Category, while others use plurals such as Documents.
        /// </summary>
        public DbSet<DocPropDetDateTime> DocPropDetDateTimes { get; set; }
        public DbSet<DocPropDetDateTimePattern> DocPropDetDateTimePatterns { get; set; }
        public DbSet<Document> Documents { get; set; }
        public DbSet<Document_Category> Document_Category { get; set; }
        public DbSet<Document_KeyWord> Document_KeyWord { get; set; }
        public DbSet<Document_Organization> Document_Organization { get; set; }
        public DbSet<Document_Person> Document_Person { get; set; }
        public DbSet<DocumentFilter> DocumentFilters { get; set; }
        public DbSet<DocumentFilter_Category> DocumentFilter_Category { get; set; }
        public DbSet<DocumentFilter_FileType> DocumentFilter_FileType { get; set; }
        public DbSet<DocumentFilter_KeyWord> DocumentFilter_KeyWord { get; set; }
        public DbSet<DocumentFilter_Kind> DocumentFilter_Kind { get; set; }
        public DbSet<DocumentFilter_Organization> DocumentFilter_Organization { get; set; }
        public DbSet<DocumentFilter_Person> DocumentFilter_Person { get; set; }
        public DbSet<DocumentKind> DocumentKinds { get; set; }
        public DbSet<DocumentOrganizationRelation> DocumentOrganizationRelations { get; set; }
        public DbSet<DocumentPersonRelation> DocumentPersonRelations { get; set; }
        public DbSet<FileType> FileTypes { get; set; }
        public DbSet<KeyWord> KeyWords { get; set; }
        public DbSet<Location> Locations { get; set; }
        public DbSet<Organization> Organizations { get; set; }
        public DbSet<OrganizationCommunicationChannelRelation> OrganizationCommunicationChannelRelations { get; set; }
        public DbSet<OrganizationLocationRelation> OrganizationLocationRelations { get; set; }
        public DbSet<Organization_CommunicationChannel> Organization_CommunicationChannel { get; set; }
        public DbSet<Organization_Location> Organization_Location { get; set; }
        public DbSet<Person> Persons { get; set; }
        public DbSet<PersonCommunicationChannelRelation> PersonCommunicationChannelRelations { get; set; }
        public DbSet<PersonOrganizationRelation> PersonOrganizationRelations { get; set; }
        public DbSet<PersonLocationRelation> PersonLocationRelations { get; set; }
        public DbSet<Person_CommunicationChannel> Person_CommunicationChannel { get; set; }
        public DbSet<Person_Organization> Person_Organization { get; set; }
        public DbSet<Person_Location> Person_Location { get; set; }
        public DbSet<StorageLocation> StorageLocations { get; set; }
        public DbSet<StorageLocation_FileType> StorageLocation_FileType { get; set; }
        /// <summary>
        /// StorageLocationDirectories, StorageLocationDirectory_Evaluation and StorageLocationFiles
        /// have no DEL_ set among the properties of this class.
        /// </summary>
        public DbSet<StorageLocationDirectory> StorageLocationDirectories { get; set; }
        public DbSet<StorageLocationDirectory_Evaluation> StorageLocationDirectory_Evaluation { get; set; }
        public DbSet<StorageLocationFile> StorageLocationFiles { get; set; }

        #endregion

        #region METHODS

        /// <summary>
        /// EF Core normally calls this once per context type when it first builds the model, then
        /// reuses the cached result. Every instance of this class therefore shares the
        /// configuration made here, and any change to it changes the schema the code expects.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Runs the base configuration first. When two builder calls set the same property, the
            // later one wins, so the settings made below override anything the base set for the
            // same entity types.
            base.OnModelCreating(modelBuilder);

            #region Category

            // Each line registers the type through modelBuilder.Entity<T>() and hands its builder
            // to the matching method. Order matters only where two methods touch the same property
            // or relationship, and then the later call prevails. The model is finalised only after
            // this method returns.
            ConfigureCategory(modelBuilder.Entity<Category>());
            ConfigureDelCategory(modelBuilder.Entity<DEL_Category>());
            ConfigureDelChildCategory(modelBuilder.Entity<DEL_ChildCategory>());

            #endregion

            #region CommunicationChannel

            ConfigureCommunicationChannel(modelBuilder.Entity<CommunicationChannel>());
            ConfigureDelCommunicationChannel(modelBuilder.Entity<DEL_CommunicationChannel>());

            #endregion

            #region Document

            // The date-time detection types sit in the Document region. Each live type is
            // configured before its DEL_ counterpart.
            ConfigureDocPropDetDateTime(modelBuilder.Entity<DocPropDetDateTime>());
            ConfigureDocPropDetDateTimePattern(modelBuilder.Entity<DocPropDetDateTimePattern>());
            ConfigureDelDocPropDetDateTime(modelBuilder.Entity<DEL_DocPropDetDateTime>());
            ConfigureDelDocPropDetDateTimePattern(modelBuilder.Entity<DEL_DocPropDetDateTimePattern>());
            // ConfigureDocument also declares the Document side of the four link tables. The four
            // Document_ methods that follow therefore configure only the far ends of those tables.
            ConfigureDocument(modelBuilder.Entity<Document>());
            ConfigureDocument_Organization(modelBuilder.Entity<Document_Organization>());
            ConfigureDocument_Person(modelBuilder.Entity<Document_Person>());
            ConfigureDocument_Category(modelBuilder.Entity<Document_Category>());
            ConfigureDocument_KeyWord(modelBuilder.Entity<Document_KeyWord>());
            // ConfigureDelDocument likewise declares the DEL_Document side of its link tables.
            // That is why the four DEL_Document_ methods after it hold only the default call.
            ConfigureDelDocument(modelBuilder.Entity<DEL_Document>());
            ConfigureDelDocument_Organization(modelBuilder.Entity<DEL_Document_Organization>());
            ConfigureDelDocument_Person(modelBuilder.Entity<DEL_Document_Person>());
            ConfigureDelDocument_Category(modelBuilder.Entity<DEL_Document_Category>());
            ConfigureDelDocument_KeyWord(modelBuilder.Entity<DEL_Document_KeyWord>());

            #endregion

            #region DocumentFilter

            // The DocumentFilter group follows the same order as Document: the filter itself, its
            // six link tables, then the DEL_ versions.
            ConfigureDocumentFilter(modelBuilder.Entity<DocumentFilter>());
            ConfigureDocumentFilter_Category(modelBuilder.Entity<DocumentFilter_Category>());
            ConfigureDocumentFilter_FileType(modelBuilder.Entity<DocumentFilter_FileType>());
            ConfigureDocumentFilter_KeyWord(modelBuilder.Entity<DocumentFilter_KeyWord>());
            ConfigureDocumentFilter_Kind(modelBuilder.Entity<DocumentFilter_Kind>());
            ConfigureDocumentFilter_Organization(modelBuilder.Entity<DocumentFilter_Organization>());
            ConfigureDocumentFilter_Person(modelBuilder.Entity<DocumentFilter_Person>());
            ConfigureDelDocumentFilter(modelBuilder.Entity<DEL_DocumentFilter>());
            ConfigureDelDocumentFilter_Category(modelBuilder.Entity<DEL_DocumentFilter_Category>());
            ConfigureDelDocumentFilter_FileType(modelBuilder.Entity<DEL_DocumentFilter_FileType>());
            ConfigureDelDocumentFilter_KeyWord(modelBuilder.Entity<DEL_DocumentFilter_KeyWord>());
            ConfigureDelDocumentFilter_Kind(modelBuilder.Entity<DEL_DocumentFilter_Kind>());
            ConfigureDelDocumentFilter_Organization(modelBuilder.Entity<DEL_DocumentFilter_Organization>());
            ConfigureDelDocumentFilter_Person(modelBuilder.Entity<DEL_DocumentFilter_Person>());

            #endregion

            #region DocumentKind

            ConfigureDocumentKind(modelBuilder.Entity<DocumentKind>());
            ConfigureDelDocumentKind(modelBuilder.Entity<DEL_DocumentKind>());

            #endregion

            #region DocumentOrganizationRelation

            ConfigureDocumentOrganizationRelation(modelBuilder.Entity<DocumentOrganizationRelation>());
            ConfigureDelDocumentOrganizationRelation(modelBuilder.Entity<DEL_DocumentOrganizationRelation>());

            #endregion

            #region DocumentPersonRelation

            ConfigureDocumentPersonRelation(modelBuilder.Entity<DocumentPersonRelation>());
            ConfigureDelDocumentPersonRelation(modelBuilder.Entity<DEL_DocumentPersonRelation>());

            #endregion

            #region FileType

            ConfigureFileType(modelBuilder.Entity<FileType>());
            ConfigureDelFileType(modelBuilder.Entity<DEL_FileType>());

            #endregion

            #region KeyWord

            ConfigureKeyWord(modelBuilder.Entity<KeyWord>());
            ConfigureDelKeyWord(modelBuilder.Entity<DEL_KeyWord>());

            #endregion

            #region Location

            ConfigureLocation(modelBuilder.Entity<Location>());
            ConfigureDelLocation(modelBuilder.Entity<DEL_Location>());

            #endregion

            #region Organization

            ConfigureOrganization(modelBuilder.Entity<Organization>());
            ConfigureOrganization_CommunicationChannel(modelBuilder.Entity<Organization_CommunicationChannel>());
            ConfigureOrganization_Location(modelBuilder.Entity<Organization_Location>());
            ConfigureDelOrganization(modelBuilder.Entity<DEL_Organization>());
            ConfigureDelOrganization_CommunicationChannel(modelBuilder.Entity<DEL_Organization_CommunicationChannel>());
            ConfigureDelOrganization_Location(modelBuilder.Entity<DEL_Organization_Location>());

            #endregion

            #region OrganizationCommunicationChannelRelation

            ConfigureOrganizationCommunicationChannelRelation(modelBuilder.Entity<OrganizationCommunicationChannelRelation>());
            ConfigureDelOrganizationCommunicationChannelRelation(modelBuilder.Entity<DEL_OrganizationCommunicationChannelRelation>());

            #endregion

            #region OrganizationLocationRelation

            ConfigureOrganizationLocationRelation(modelBuilder.Entity<OrganizationLocationRelation>());
            ConfigureDelOrganizationLocationRelation(modelBuilder.Entity<DEL_OrganizationLocationRelation>());

            #endregion

            #region Person

            ConfigurePerson(modelBuilder.Entity<Person>());
            ConfigurePerson_CommunicationChannel(modelBuilder.Entity<Person_CommunicationChannel>());
            ConfigurePerson_Organization(modelBuilder.Entity<Person_Organization>());
            ConfigurePerson_Location(modelBuilder.Entity<Person_Location>());
            ConfigureDelPerson(modelBuilder.Entity<DEL_Person>());
            ConfigureDelPerson_CommunicationChannel(modelBuilder.Entity<DEL_Person_CommunicationChannel>());
            ConfigureDelPerson_Organization(modelBuilder.Entity<DEL_Person_Organization>());
            ConfigureDelPerson_Location(modelBuilder.Entity<DEL_Person_Location>());

            #endregion

            #region PersonCommunicationChannelRelation

            ConfigurePersonCommunicationChannelRelation(modelBuilder.Entity<PersonCommunicationChannelRelation>());
            ConfigureDelPersonCommunicationChannelRelation(modelBuilder.Entity<DEL_PersonCommunicationChannelRelation>());

            #endregion

            #region PersonLocationRelation

            ConfigurePersonLocationRelation(modelBuilder.Entity<PersonLocationRelation>());
            ConfigureDelPersonLocationRelation(modelBuilder.Entity<DEL_PersonLocationRelation>());

            #endregion

            #region PersonOrganizationRelation

            ConfigurePersonOrganizationRelation(modelBuilder.Entity<PersonOrganizationRelation>());
            ConfigureDelPersonOrganizationRelation(modelBuilder.Entity<DEL_PersonOrganizationRelation>());

            #endregion

            #region StorageLocation

            // StorageLocation and StorageLocationDirectory link to each other, through
            // RootDirectoryID on one side and StorageLocationID on the other. Both links are
            // configured with NoAction.
            ConfigureStorageLocation(modelBuilder.Entity<StorageLocation>());
            ConfigureStorageLocation_FileType(modelBuilder.Entity<StorageLocation_FileType>());
            ConfigureDelStorageLocation(modelBuilder.Entity<DEL_StorageLocation>());
            ConfigureDelStorageLocation_FileType(modelBuilder.Entity<DEL_StorageLocation_FileType>());

            #endregion

            #region StorageLocationDirectory

            // StorageLocationDirectory, its evaluation rows, and StorageLocationFile below have no
            // DEL_ counterparts configured in this class.
            ConfigureStorageLocationDirectory(modelBuilder.Entity<StorageLocationDirectory>());
            ConfigureStorageLocationDirectory_Evaluation(modelBuilder.Entity<StorageLocationDirectory_Evaluation>());

            #endregion

            #region StorageLocationFile

            ConfigureStorageLocationFile(modelBuilder.Entity<StorageLocationFile>());

            #endregion
        }

        #region Category

        /// <summary>
        /// Category rows can nest: ParentID points to another Category in the same table. Because
        /// the link is self-referential, a database cascade would run along the same table. The
        /// NoAction argument asks for no such cascade, and databases such as SQL Server refuse a
        /// cascading self-reference outright.
        /// </summary>
        protected void ConfigureCategory(EntityTypeBuilder<Category> entityConfig)
        {
            // The first call in most Configure methods here. Because it runs before everything
            // else in the method, the calls after it can override any property it sets.
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, x => x.Parent, x => x.ParentID, DeleteBehavior.NoAction);      // self referential
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            // Called last in every Configure method of this class. Whatever it sets is applied
            // after, and can override, the shared settings above it.
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Uses ConfigureDefaultDeleted instead of the tenant-link default. ChildCategories is
        /// declared from this side: each DEL_ChildCategory row points back through CategoryID.
        /// OriginalID is NOT NULL, so a DEL_Category cannot be saved without one.
        /// </summary>
        protected void ConfigureDelCategory(EntityTypeBuilder<DEL_Category> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, x => x.ChildCategories, cc => cc.Category, cc => cc.CategoryID);
            entityConfig.Property(c => c.OriginalID).IsRequired();
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// The link back to DEL_Category is already declared in ConfigureDelCategory, so this
        /// method only configures columns. OriginalID and OriginalParentID are both NOT NULL.
        /// Unlike DEL_Category, this type takes the tenant-link default rather than the deleted
        /// default.
        /// </summary>
        protected void ConfigureDelChildCategory(EntityTypeBuilder<DEL_ChildCategory> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            entityConfig.Property(c => c.OriginalID).IsRequired();
            entityConfig.Property(c => c.OriginalParentID).IsRequired();
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region CommunicationChannel

        /// <summary>
        /// CommunicationChannel gets the tenant-link default, an integer Type, Name and
        /// Description, and a Definition of up to COMMUNICATIONCHANNEL_DEFINITION_LENGTH
        /// characters. Definition is not marked required here.
        /// </summary>
        protected void ConfigureCommunicationChannel(EntityTypeBuilder<CommunicationChannel> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            // Stores Type as its integer value. The number, not the name, lands in the column, so
            // renumbering the values of Type's type changes how existing rows read back.
            entityConfig.Property(c => c.Type).HasConversion<int>();
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            entityConfig.Property(c => c.Definition).HasMaxLength(COMMUNICATIONCHANNEL_DEFINITION_LENGTH);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Configures exactly the same columns, limits, conversion and default as
        /// ConfigureCommunicationChannel. If one of the two methods is changed alone, the two
        /// tables stop matching column for column.
        /// </summary>
        protected void ConfigureDelCommunicationChannel(EntityTypeBuilder<DEL_CommunicationChannel> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            entityConfig.Property(c => c.Type).HasConversion<int>();
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            entityConfig.Property(c => c.Definition).HasMaxLength(COMMUNICATIONCHANNEL_DEFINITION_LENGTH);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region Document
        
        /// <summary>
        /// DocPropDetDateTime owns its Patterns. Each DocPropDetDateTimePattern points back through
        /// DocPropDetDateTimeID, which is why the pattern's own method declares no link.
        /// DefaultValueType is stored as an integer, with the same renumbering caveat as the other
        /// conversions.
        /// </summary>
        protected void ConfigureDocPropDetDateTime(EntityTypeBuilder<DocPropDetDateTime> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            entityConfig.Property(c => c.DefaultValueType).HasConversion<int>();
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, d => d.Patterns, x => x.DocPropDetDateTime, x => x.DocPropDetDateTimeID);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Pattern is NOT NULL and capped at PATTERN_LENGTH, 300 characters. Its tie to the owning
        /// DocPropDetDateTime comes from ConfigureDocPropDetDateTime.
        /// </summary>
        protected void ConfigureDocPropDetDateTimePattern(EntityTypeBuilder<DocPropDetDateTimePattern> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            entityConfig.Property(c => c.Pattern).HasMaxLength(PATTERN_LENGTH).IsRequired();
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// The DEL_ version declares its Patterns collection in the same shape as the live type,
        /// but with the deleted default. It converts DefaultValueType to an integer too, so stored
        /// values line up with the live table.
        /// </summary>
        protected void ConfigureDelDocPropDetDateTime(EntityTypeBuilder<DEL_DocPropDetDateTime> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, d => d.Patterns, x => x.DocPropDetDateTime, x => x.DocPropDetDateTimeID);
            entityConfig.Property(c => c.DefaultValueType).HasConversion<int>();
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Same Pattern rule as the live pattern type: required and at most 300 characters. This
        /// DEL_ type takes the tenant-link default.
        /// </summary>
        protected void ConfigureDelDocPropDetDateTimePattern(EntityTypeBuilder<DEL_DocPropDetDateTimePattern> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            entityConfig.Property(c => c.Pattern).HasMaxLength(PATTERN_LENGTH).IsRequired();
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// A Document references exactly four single rows (kind, storage location, file type and
        /// file) and owns four link collections. Name and Description come from the shared helpers.
        /// FilePath and DateDocumentPublished are NOT NULL.
        /// </summary>
        protected void ConfigureDocument(EntityTypeBuilder<Document> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            // All four outgoing links pass NoAction. Deleting a DocumentKind, StorageLocation,
            // FileType or file row is therefore not cascaded by the database into the documents
            // that point at it.
            DbModelConfigHelper.ConfigureLink(entityConfig, doc => doc.Kind, doc => doc.KindID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, doc => doc.StorageLocation, doc => doc.StorageLocationID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, doc => doc.FileType, doc => doc.FileTypeID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, doc => doc.File, doc => doc.FileID, DeleteBehavior.NoAction);
            // Declares the many side of each link table from here: every Document_Organization,
            // Document_Person, Document_KeyWord and Document_Category row points back through
            // DocumentID. The four link-table methods below rely on this and configure only their
            // other end.
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, doc => doc.Organizations, comp => comp.Document, comp => comp.DocumentID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, doc => doc.Persons, per => per.Document, per => per.DocumentID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, doc => doc.KeyWords, kw => kw.Document, kw => kw.DocumentID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, doc => doc.Categories, cat => cat.Document, cat => cat.DocumentID);

            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            // A path longer than FILE_PATH_LENGTH, for example 1001 characters, exceeds the
            // column. Because the column is also NOT NULL, a document cannot be stored without a
            // path.
            entityConfig.Property(c => c.FilePath).HasMaxLength(FILE_PATH_LENGTH).IsRequired();
            entityConfig.Property(c => c.DateDocumentPublished).IsRequired();
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Links each row to one Organization and to one DocumentOrganizationRelation, both with
        /// NoAction. Removing an organization or a relation kind is therefore not cascaded into
        /// document links.
        /// </summary>
        protected void ConfigureDocument_Organization(EntityTypeBuilder<Document_Organization> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.Organization, c => c.OrganizationID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.OrganizationRelation, c => c.OrganizationRelationID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Same shape as the organization link table, but for Person and DocumentPersonRelation.
        /// </summary>
        protected void ConfigureDocument_Person(EntityTypeBuilder<Document_Person> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.Person, c => c.PersonID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.PersonRelation, c => c.PersonRelationID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Only the keyword end is configured here; the Document end comes from ConfigureDocument.
        /// </summary>
        protected void ConfigureDocument_KeyWord(EntityTypeBuilder<Document_KeyWord> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.KeyWord, c => c.KeyWordID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Only the category end is configured here; the Document end comes from ConfigureDocument.
        /// </summary>
        protected void ConfigureDocument_Category(EntityTypeBuilder<Document_Category> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.Category, c => c.CategoryID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Declares the same four collections as the live Document, each pointing back through
        /// DocumentID, but uses the deleted default. FilePath and DateDocumentPublished follow the
        /// same rules as ConfigureDocument, so any live document's values also fit these two
        /// columns.
        /// </summary>
        protected void ConfigureDelDocument(EntityTypeBuilder<DEL_Document> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, c => c.Organizations, com => com.Document, com => com.DocumentID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, c => c.Persons, per => per.Document, per => per.DocumentID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, c => c.Categories, cat => cat.Document, cat => cat.DocumentID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, c => c.KeyWords, kw => kw.Document, kw => kw.DocumentID);

            entityConfig.Property(c => c.FilePath).HasMaxLength(FILE_PATH_LENGTH).IsRequired();
            entityConfig.Property(c => c.DateDocumentPublished).IsRequired();
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// The four DEL_Document link tables receive only the tenant-link default and the
        /// database-specific step. Their tie to DEL_Document is declared in ConfigureDelDocument.
        /// </summary>
        protected void ConfigureDelDocument_Organization(EntityTypeBuilder<DEL_Document_Organization> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelDocument_Person(EntityTypeBuilder<DEL_Document_Person> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelDocument_Category(EntityTypeBuilder<DEL_Document_Category> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelDocument_KeyWord(EntityTypeBuilder<DEL_Document_KeyWord> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region DocumentFilter

        /// <summary>
        /// A DocumentFilter owns link collections for categories, file types, keywords,
        /// organizations and persons, each pointing back through DocumentFilterID.
        /// </summary>
        protected void ConfigureDocumentFilter(EntityTypeBuilder<DocumentFilter> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, df => df.Categories, cat => cat.DocumentFilter, cat => cat.DocumentFilterID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, df => df.FileTypes, ft => ft.DocumentFilter, ft => ft.DocumentFilterID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, df => df.KeyWords, kw => kw.DocumentFilter, kw => kw.DocumentFilterID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, df => df.Organizations, org => org.DocumentFilter, org => org.DocumentFilterID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, df => df.Persons, per => per.DocumentFilter, per => per.DocumentFilterID);

            DbModelConfigHelper.ConfigureName(entityConfig, df => df.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, df => df.Description);
            // Unlike Document.FilePath, this path is not marked required, so a filter can be saved
            // without one.
            entityConfig.Property(df => df.FilePath).HasMaxLength(FILE_PATH_LENGTH);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Each of the six filter link tables configures only its target end with NoAction:
        /// category, file type, keyword, kind, organization or person.
        /// </summary>
        protected void ConfigureDocumentFilter_Category(EntityTypeBuilder<DocumentFilter_Category> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, dfc => dfc.Category, dfc => dfc.CategoryID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDocumentFilter_FileType(EntityTypeBuilder<DocumentFilter_FileType> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, dff => dff.FileType, dff => dff.FileTypeID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDocumentFilter_KeyWord(EntityTypeBuilder<DocumentFilter_KeyWord> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, dfk => dfk.KeyWord, dfk => dfk.KeyWordID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Like the other filter link tables, it links only to its Kind here.
        /// </summary>
        protected void ConfigureDocumentFilter_Kind(EntityTypeBuilder<DocumentFilter_Kind> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, dfk => dfk.Kind, dfk => dfk.KindID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);

        }

        protected void ConfigureDocumentFilter_Organization(EntityTypeBuilder<DocumentFilter_Organization> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, dfo => dfo.Organization, dfo => dfo.OrganizationID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);

        }

        protected void ConfigureDocumentFilter_Person(EntityTypeBuilder<DocumentFilter_Person> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, dfp => dfp.Person, dfp => dfp.PersonID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);

        }

        /// <summary>
        /// DEL_DocumentFilter declares six collections, including Kinds, all pointing back through
        /// DocumentFilterID. It uses the deleted default and keeps FilePath optional at 1000
        /// characters.
        /// </summary>
        protected void ConfigureDelDocumentFilter(EntityTypeBuilder<DEL_DocumentFilter> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, ddf => ddf.Categories, cat => cat.DocumentFilter, cat => cat.DocumentFilterID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, ddf => ddf.FileTypes, ft => ft.DocumentFilter, ft => ft.DocumentFilterID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, ddf => ddf.KeyWords, kw => kw.DocumentFilter, kw => kw.DocumentFilterID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, ddf => ddf.Kinds, ki => ki.DocumentFilter, ki => ki.DocumentFilterID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, ddf => ddf.Organizations, org => org.DocumentFilter, org => org.DocumentFilterID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, ddf => ddf.Persons, per => per.DocumentFilter, per => per.DocumentFilterID);
            entityConfig.Property(c => c.FilePath).HasMaxLength(FILE_PATH_LENGTH);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// The six DEL_DocumentFilter link tables carry only the tenant-link default. Their tie to
        /// DEL_DocumentFilter is declared in ConfigureDelDocumentFilter.
        /// </summary>
        protected void ConfigureDelDocumentFilter_Category(EntityTypeBuilder<DEL_DocumentFilter_Category> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelDocumentFilter_FileType(EntityTypeBuilder<DEL_DocumentFilter_FileType> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelDocumentFilter_KeyWord(EntityTypeBuilder<DEL_DocumentFilter_KeyWord> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelDocumentFilter_Kind(EntityTypeBuilder<DEL_DocumentFilter_Kind> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelDocumentFilter_Organization(EntityTypeBuilder<DEL_DocumentFilter_Organization> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelDocumentFilter_Person(EntityTypeBuilder<DEL_DocumentFilter_Person> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region DocumentKind

        /// <summary>
        /// DocumentKind is a lookup type with only Name and Description beyond the default.
        /// Document, DocumentFilter_Kind and the directory tables point to it with NoAction.
        /// </summary>
        protected void ConfigureDocumentKind(EntityTypeBuilder<DocumentKind> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// The DEL_ lookup types in this class (kind, relation kinds and keyword) receive only the
        /// deleted default and the database-specific step.
        /// </summary>
        protected void ConfigureDelDocumentKind(EntityTypeBuilder<DEL_DocumentKind> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region DocumentOrganizationRelation

        /// <summary>
        /// DocumentOrganizationRelation is the lookup referenced through OrganizationRelationID in
        /// Document_Organization.
        /// </summary>
        protected void ConfigureDocumentOrganizationRelation(EntityTypeBuilder<DocumentOrganizationRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelDocumentOrganizationRelation(EntityTypeBuilder<DEL_DocumentOrganizationRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region DocumentPersonRelation

        /// <summary>
        /// DocumentPersonRelation is the lookup referenced through PersonRelationID in
        /// Document_Person.
        /// </summary>
        protected void ConfigureDocumentPersonRelation(EntityTypeBuilder<DocumentPersonRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelDocumentPersonRelation(EntityTypeBuilder<DEL_DocumentPersonRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region FileType

        /// <summary>
        /// Extension holds at most 10 characters and is optional for live file types.
        /// LocalAppFilePath reuses FILE_PATH_LENGTH.
        /// </summary>
        protected void ConfigureFileType(EntityTypeBuilder<FileType> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            entityConfig.Property(c => c.Extension).HasMaxLength(EXTENSION_LENGTH);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            entityConfig.Property(c => c.LocalAppFilePath).HasMaxLength(FILE_PATH_LENGTH);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Unlike the live FileType, Extension is NOT NULL here. A FileType row without an
        /// extension therefore has no valid DEL_FileType form.
        /// </summary>
        protected void ConfigureDelFileType(EntityTypeBuilder<DEL_FileType> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            entityConfig.Property(c => c.Extension).HasMaxLength(EXTENSION_LENGTH).IsRequired();
            entityConfig.Property(c => c.LocalAppFilePath).HasMaxLength(FILE_PATH_LENGTH);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region KeyWord

        /// <summary>
        /// KeyWord configures only Name and Description on top of the default. Documents, filters
        /// and directories refer to it through link rows or KeyWordID columns.
        /// </summary>
        protected void ConfigureKeyWord(EntityTypeBuilder<KeyWord> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelKeyWord(EntityTypeBuilder<DEL_KeyWord> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region Location

        /// <summary>
        /// City is the only required address column, up to 300 characters. Country, PostalCode,
        /// Street and HouseNumber are optional with their own limits. For example, a postal code of
        /// 11 characters exceeds POSTAL_CODE_LENGTH.
        /// </summary>
        protected void ConfigureLocation(EntityTypeBuilder<Location> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            entityConfig.Property(c => c.Country).HasMaxLength(COUNTRY_LENGTH);
            entityConfig.Property(c => c.City).HasMaxLength(CITY_LENTH).IsRequired(true);
            entityConfig.Property(c => c.PostalCode).HasMaxLength(POSTAL_CODE_LENGTH);
            entityConfig.Property(c => c.Street).HasMaxLength(STREET_LENTH);
            entityConfig.Property(c => c.HouseNumber).HasMaxLength(HOUESE_NUMBER_LENGTH);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// City has no IsRequired here, so DEL_Location accepts a row without a city. Country,
        /// PostalCode and HouseNumber reuse the live limits.
        /// </summary>
        protected void ConfigureDelLocation(EntityTypeBuilder<DEL_Location> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            entityConfig.Property(c => c.Country).HasMaxLength(COUNTRY_LENGTH);
            entityConfig.Property(c => c.City).HasMaxLength(CITY_LENTH);
            entityConfig.Property(c => c.PostalCode).HasMaxLength(POSTAL_CODE_LENGTH);
            entityConfig.Property(c => c.HouseNumber).HasMaxLength(HOUESE_NUMBER_LENGTH);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region Organization

        /// <summary>
        /// Organization owns its communication-channel and location link rows, each pointing back
        /// through OrganizationID. FullName is optional and capped at 200 characters.
        /// </summary>
        protected void ConfigureOrganization(EntityTypeBuilder<Organization> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, comp => comp.CommunicationChannels, chan => chan.Organization, chan => chan.OrganizationID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, comp => comp.Locations, loc => loc.Organization, loc => loc.OrganizationID);
            // IsRequired is chained onto the builder that ConfigureName returns. Because it comes
            // after, Name is NOT NULL here whatever ConfigureName set about nullability.
            DbModelConfigHelper.ConfigureName(entityConfig, comp => comp.Name).IsRequired();
            entityConfig.Property(comp => comp.FullName).HasMaxLength(FULL_NAME_LENGTH);
            DbModelConfigHelper.ConfigureDescription(entityConfig, comp => comp.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// DEL_Organization declares the same two collections as the live type, with the deleted
        /// default and the FullName limit.
        /// </summary>
        protected void ConfigureDelOrganization(EntityTypeBuilder<DEL_Organization> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            entityConfig.Property(c => c.FullName).HasMaxLength(FULL_NAME_LENGTH);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, delcomp => delcomp.CommunicationChannels, chan => chan.Organization, chan => chan.OrganizationID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, delcomp => delcomp.Locations, loc => loc.Organization, loc => loc.OrganizationID);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Links a channel row to its CommunicationChannel and to a CommunicationChannelRelation,
        /// both with NoAction. The Organization end comes from ConfigureOrganization.
        /// </summary>
        protected void ConfigureOrganization_CommunicationChannel(EntityTypeBuilder<Organization_CommunicationChannel> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, cc => cc.CommunicationChannel, cc => cc.CommunicationChannelID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, cc => cc.CommunicationChannelRelation, cc => cc.CommunicationChannelRelationID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Links through DelCommunicationChannelID with NoAction. The DEL_Organization end is
        /// declared in ConfigureDelOrganization.
        /// </summary>
        protected void ConfigureDelOrganization_CommunicationChannel(EntityTypeBuilder<DEL_Organization_CommunicationChannel> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, dcc => dcc.DelCommunicationChannel, dcc => dcc.DelCommunicationChannelID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Links to a Location and to a LocationRelation, both with NoAction. The Organization end
        /// comes from ConfigureOrganization.
        /// </summary>
        protected void ConfigureOrganization_Location(EntityTypeBuilder<Organization_Location> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, cl => cl.Location, cl => cl.LocationID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, cl => cl.LocationRelation, cl => cl.LocationRelationID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Links through DelLocationID with NoAction. The DEL_Organization end comes from
        /// ConfigureDelOrganization.
        /// </summary>
        protected void ConfigureDelOrganization_Location(EntityTypeBuilder<DEL_Organization_Location> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, dcl => dcl.DelLocation, dcl => dcl.DelLocationID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region OrganizationCommunicationChannelRelation

        /// <summary>
        /// OrganizationCommunicationChannelRelation and OrganizationLocationRelation are
        /// Name/Description lookups. Their DEL_ types carry only the deleted default.
        /// </summary>
        protected void ConfigureOrganizationCommunicationChannelRelation(EntityTypeBuilder<OrganizationCommunicationChannelRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelOrganizationCommunicationChannelRelation(EntityTypeBuilder<DEL_OrganizationCommunicationChannelRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region OrganizationLocationRelation

        protected void ConfigureOrganizationLocationRelation(EntityTypeBuilder<OrganizationLocationRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelOrganizationLocationRelation(EntityTypeBuilder<DEL_OrganizationLocationRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region Person

        /// <summary>
        /// Person owns link rows for channels, organizations and locations, each pointing back
        /// through PersonID. Only LastName is required. For example, a person with just a
        /// 12-character last name and no first name or title is valid.
        /// </summary>
        protected void ConfigurePerson(EntityTypeBuilder<Person> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, p => p.CommunicationChannels, chan => chan.Person, chan => chan.PersonID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, p => p.Organizations, com => com.Person, com => com.PersonID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, p => p.Locations, loc => loc.Person, loc => loc.PersonID);
            entityConfig.Property(c => c.Title).HasMaxLength(TITLE_LENGTH);
            entityConfig.Property(c => c.FirstName).HasMaxLength(FIRST_NAME_LENGH);
            entityConfig.Property(c => c.LastName).HasMaxLength(LAST_NAME_LENGH).IsRequired();
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// DEL_Person declares the same three collections, each pointing back through PersonID,
        /// with the deleted default. No name columns are configured here.
        /// </summary>
        protected void ConfigureDelPerson(EntityTypeBuilder<DEL_Person> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, delp => delp.CommunicationChannels, chan => chan.Person, chan => chan.PersonID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, delp => delp.Organizations, com => com.Person, com => com.PersonID);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, delp => delp.Locations, loc => loc.Person, loc => loc.PersonID);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Links to a CommunicationChannel and a CommunicationChannelRelation with NoAction. The
        /// Person end comes from ConfigurePerson.
        /// </summary>
        protected void ConfigurePerson_CommunicationChannel(EntityTypeBuilder<Person_CommunicationChannel> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, pc => pc.CommunicationChannel, pc => pc.CommunicationChannelID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, pc => pc.CommunicationChannelRelation, pc => pc.CommunicationChannelRelationID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Links through DelCommunicationChannelID. The DEL_Person end comes from
        /// ConfigureDelPerson.
        /// </summary>
        protected void ConfigureDelPerson_CommunicationChannel(EntityTypeBuilder<DEL_Person_CommunicationChannel> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, dpc => dpc.DelCommunicationChannel, dpc => dpc.DelCommunicationChannelID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Links to an Organization and an OrganizationRelation with NoAction. Person_Organization
        /// therefore also carries the role of the person in that organization through
        /// OrganizationRelationID.
        /// </summary>
        protected void ConfigurePerson_Organization(EntityTypeBuilder<Person_Organization> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, pc => pc.Organization, pc => pc.OrganizationID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, pc => pc.OrganizationRelation, pc => pc.OrganizationRelationID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Only the default is applied. The DEL_Person end comes from ConfigureDelPerson, and no
        /// other link is configured here.
        /// </summary>
        protected void ConfigureDelPerson_Organization(EntityTypeBuilder<DEL_Person_Organization> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Links to a Location and a LocationRelation with NoAction. The Person end comes from
        /// ConfigurePerson.
        /// </summary>
        protected void ConfigurePerson_Location(EntityTypeBuilder<Person_Location> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, pl => pl.Location, pl => pl.LocationID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, pl => pl.LocationRelation, pl => pl.LocationRelationID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Links through DelLocationID with NoAction. The DEL_Person end comes from
        /// ConfigureDelPerson.
        /// </summary>
        protected void ConfigureDelPerson_Location(EntityTypeBuilder<DEL_Person_Location> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, dpl => dpl.DelLocation, dpl => dpl.DelLocationID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region PersonCommunicationChannelRelation

        /// <summary>
        /// The three person relation lookups below follow the same shape: Name and Description for
        /// the live type, and the deleted default alone for the DEL_ type.
        /// </summary>
        protected void ConfigurePersonCommunicationChannelRelation(EntityTypeBuilder<PersonCommunicationChannelRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelPersonCommunicationChannelRelation(EntityTypeBuilder<DEL_PersonCommunicationChannelRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region PersonLocationRelation

        protected void ConfigurePersonLocationRelation(EntityTypeBuilder<PersonLocationRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelPersonLocationRelation(EntityTypeBuilder<DEL_PersonLocationRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region PersonOrganizationRelation

        protected void ConfigurePersonOrganizationRelation(EntityTypeBuilder<PersonOrganizationRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDelPersonOrganizationRelation(EntityTypeBuilder<DEL_PersonOrganizationRelation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region StorageLocation

        /// <summary>
        /// RootDirectory points to a StorageLocationDirectory, and that directory type links back
        /// through StorageLocationID. NoAction on both links keeps a delete on one from cascading
        /// round the loop. If both foreign keys are non-nullable, EF Core cannot insert either row
        /// first in one save.
        /// </summary>
        protected void ConfigureStorageLocation(EntityTypeBuilder<StorageLocation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.RootDirectory, c => c.RootDirectoryID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, c => c.FileTypes, ft => ft.StorageLocation, ft => ft.StorageLocationID);
            DbModelConfigHelper.ConfigureName(entityConfig, c => c.Name);
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            // Type and Definition follow the CommunicationChannel pattern: an integer-stored type
            // plus a free-text definition, here up to 500 characters.
            entityConfig.Property(c => c.Type).HasConversion<int>();
            entityConfig.Property(c => c.Definition).HasMaxLength(STORAGE_DEFINITION_LENGTH);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Same FileTypes collection, Type conversion and Definition limit as the live
        /// StorageLocation. RootDirectory, Name and Description are not configured on the DEL_
        /// type.
        /// </summary>
        protected void ConfigureDelStorageLocation(EntityTypeBuilder<DEL_StorageLocation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultDeleted(entityConfig);
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, c => c.FileTypes, ft => ft.StorageLocation, ft => ft.StorageLocationID);
            entityConfig.Property(c => c.Type).HasConversion<int>();
            entityConfig.Property(c => c.Definition).HasMaxLength(STORAGE_DEFINITION_LENGTH);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// The StorageLocation end comes from ConfigureStorageLocation's FileTypes collection. Only
        /// the FileType end is configured here, with NoAction.
        /// </summary>
        protected void ConfigureStorageLocation_FileType(EntityTypeBuilder<StorageLocation_FileType> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.FileType, c => c.FileTypeID, DeleteBehavior.NoAction);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Carries only the tenant-link default. Its StorageLocation end is declared in
        /// ConfigureDelStorageLocation.
        /// </summary>
        protected void ConfigureDelStorageLocation_FileType(EntityTypeBuilder<DEL_StorageLocation_FileType> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #region StorageLocationDirectory
        /// <summary>
        /// A directory points to its StorageLocation, to a parent directory in the same table, and
        /// to up to six document attributes: category, keyword, kind, organization, person and date
        /// detection. Every link passes NoAction. Evaluations point back through
        /// StorageLocationDirectoryID.
        /// </summary>
        protected void ConfigureStorageLocationDirectory(EntityTypeBuilder<StorageLocationDirectory> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.StorageLocation, c => c.StorageLocationID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.DocumentCategory, c => c.DocumentCategoryID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.DocumentKeyWord, c => c.DocumentKeyWordID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.DocumentKind, c => c.DocumentKindID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.DocumentOrganization, c => c.DocumentOrganizationID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.DocumentPerson, c => c.DocumentPersonID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.DocumentPropDetDate, c => c.DocumentPropDetDateID, DeleteBehavior.NoAction);
            // As with Category, this self-reference builds a tree of directories. NoAction keeps
            // the database from cascading a delete from a directory into its subdirectories.
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.Parent, c => c.ParentID, DeleteBehavior.NoAction);   // self referential
            DbModelConfigHelper.ConfigureInverseLink(entityConfig, c => c.Evaluations, t => t.StorageLocationDirectory, t => t.StorageLocationDirectoryID);
            entityConfig.Property(c => c.FilePath).HasMaxLength(FILE_PATH_LENGTH).IsRequired();
            // Exclusion is stored as an integer. StorageLocationFile stores the same property the
            // same way, so both tables use matching numbers.
            entityConfig.Property(c => c.Exclusion).HasConversion<int>();
            DbModelConfigHelper.ConfigureDescription(entityConfig, c => c.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// Each evaluation links, with NoAction, to the same five document attributes a directory
        /// can carry, apart from date detection. Expression is required and at most
        /// EVALUATION_LENGTH (100) characters. EvaluationType is an integer, and Position is
        /// required.
        /// </summary>
        protected void ConfigureStorageLocationDirectory_Evaluation(EntityTypeBuilder<StorageLocationDirectory_Evaluation> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.DocumentCategory, c => c.DocumentCategoryID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.DocumentKeyWord, c => c.DocumentKeyWordID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.DocumentKind, c => c.DocumentKindID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.DocumentOrganization, c => c.DocumentOrganizationID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.DocumentPerson, c => c.DocumentPersonID, DeleteBehavior.NoAction);
            entityConfig.Property(c => c.Expression).IsRequired().HasMaxLength(EVALUATION_LENGTH);
            entityConfig.Property(c => c.EvaluationType).IsRequired().HasConversion<int>();
            // Position is NOT NULL, so every evaluation row stores a value for it.
            entityConfig.Property(c => c.Position).IsRequired();
            ConfigureEntityDbSpecific(entityConfig);
        }
        #endregion

        #region StorageLocationFile
        /// <summary>
        /// A file row points to its StorageLocation, its Directory, its Document and its FileType,
        /// all with NoAction. FilePath is required at up to 1000 characters, and Exclusion is
        /// stored as an integer like the directory's.
        /// </summary>
        protected void ConfigureStorageLocationFile(EntityTypeBuilder<StorageLocationFile> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.StorageLocation, c => c.StorageLocationID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.Directory, c => c.DirectoryID, DeleteBehavior.NoAction);
            // Because this link passes NoAction, deleting a Document is not cascaded by the
            // database into the StorageLocationFile rows that reference it.
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.Document, c => c.DocumentID, DeleteBehavior.NoAction);
            DbModelConfigHelper.ConfigureLink(entityConfig, c => c.FileType, c => c.FileTypeID, DeleteBehavior.NoAction);
            entityConfig.Property(c => c.FilePath).HasMaxLength(FILE_PATH_LENGTH).IsRequired();
            entityConfig.Property(c => c.Exclusion).HasConversion<int>();
            ConfigureEntityDbSpecific(entityConfig);
        }

        #endregion

        #endregion
    }
}
