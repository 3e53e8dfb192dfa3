/*
 * Fills a document-management database with a linked set of test records and checks that they can
 * be saved, including that deleting a parent category also removes its child. Test runs the base
 * tests and then eight private steps in a fixed order. Each step opens its own context, saves its
 * entities and stores the generated keys in instance fields, so later steps link to those rows by
 * ID rather than through tracked objects. Most steps also save a DEL_ counterpart with a
 * DeletedItem, filled largely with fixed numbers instead of real keys. Each step traces its begin,
 * progress and end, and rethrows any exception after passing it to the end trace.
 */
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Trace;

namespace Syretec.Database.Test
{
    /// <summary>
    /// The new() constraint is what lets every step write "using TDbContext db = new()", and the
    /// DbContainerDocMgmt bound supplies the DbSets used here, such as Categories, Documents and
    /// the DEL_ sets.
    /// </summary>
    public class TestDatabaseDocMgmt<TDbContext> : TestDatabaseDefault<TDbContext> where TDbContext : DbContainerDocMgmt, new()
    {
        /// <summary>
        /// Passed to every TraceMethodRef so that trace entries of all steps name this closed
        /// generic type.
        /// </summary>
        private static readonly Type ThisClass = typeof(TestDatabaseDocMgmt<TDbContext>);

        /// <summary>
        /// Key of the tenant that TestBasis creates first; every entity in every later step copies
        /// it into TenantID, so no step except TestBasis can run before it is set.
        /// </summary>
        private long tenantId;

        /// <summary>
        /// These keys are written by one step and read by later ones; until their step has saved,
        /// each still holds 0. That is why Test must keep its call order.
        /// </summary>
        private long companyCommunicationChannelRelationId;
        private long companyLocationRelationId;
        /// <summary>
        /// Set in TestBasis and read by TestDocument, TestDocumentFilter, the root directory
        /// evaluations in TestStorageLocation and TestStorageLocationDirectory.
        /// </summary>
        private long documentKindId;
        private long category1Id;
        private long category2Id;
        private long keyword1Id;
        private long keyword2Id;
        private long fileType1Id;
        private long fileType2Id;
        /// <summary>
        /// Read only by TestDocument, as the relation type of the document's organization link.
        /// </summary>
        private long documentOrganizationRelationId;
        private long documentPersonRelationId;
        private long personCommunicationChannelRelationId;
        /// <summary>
        /// Read by TestPerson, for both the live person and the DEL_Person organization entries.
        /// </summary>
        private long personOrganizationRelationId;
        private long personLocationRelationId;
        /// <summary>
        /// Written by TestStorageLocation and read by TestStorageLocationDirectory and
        /// TestDocument, which both run after it in Test.
        /// </summary>
        private long storageLocationId;
        /// <summary>
        /// Key of the organization saved in TestOrganization, reused by TestPerson,
        /// TestDocumentFilter, TestStorageLocationDirectory and TestDocument.
        /// </summary>
        private long companyId;
        /// <summary>
        /// Key of the first communication channel created with the organization; TestPerson links
        /// the person to this same row.
        /// </summary>
        private long channelId;
        /// <summary>
        /// Key of the organization's location, likewise attached to the person in TestPerson.
        /// </summary>
        private long locationId;
        private long personId;
        /// <summary>
        /// Set from the top-level directory saved in TestStorageLocationDirectory.
        /// </summary>
        private long fileSystemDirId;
        /// <summary>
        /// Written by TestDocPropDet and read by TestStorageLocationDirectory as the directory's
        /// DocumentPropDetDateID.
        /// </summary>
        private long docDetPropDateTimeId;
        /// <summary>
        /// Builds the DeletedItem that a DEL_ entity carries, copying the given name and
        /// description and stamping creation, modification and deletion times. It reads tenantId,
        /// so it is only called inside TestBasis after the tenant has been saved.
        /// </summary>
        private DeletedItem CreateDeltedItem(string name, string? description, int entityTypeId)
        {
            // Each of the three DateTime.Now reads is separate local time, so the stamps can
            // differ by a few ticks; the inline DeletedItems in TestDocument use DateTime.UtcNow
            // instead.
            DeletedItem deletedItem = new()
            {
                TenantID = tenantId,
                ItemName = name,
                ItemDescription = description,
                ItemDateCreate = DateTime.Now,
                ItemDateDelete = DateTime.Now,
                ItemDateModify = DateTime.Now,
                EntityTypeID = entityTypeId
            };

            // The item is not added to any set here; it is saved when the owning DEL_ entity is
            // added, because EF Core also adds untracked objects reachable from the added one.
            return deletedItem;
        }

        /// <summary>
        /// Creates the tenant and all lookup rows that later steps point at: relation types, the
        /// document kind, categories, keywords and file types. Each is saved with its DEL_
        /// counterpart. It also checks that removing a parent category removes its child.
        /// </summary>
        private void TestBasis(ApplicationEvent evt)
        {
            TraceMethodRef method = new(ThisClass, nameof(TestBasis));
            // Stays null on success, so the end trace in the finally block can tell a normal
            // return from a failure.
            Exception? exc = null;

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);
                Tracer.Instance.TraceInfo(evt, method, "Beginne mit den Basis-Tests für Dokumenten Management");

                using TDbContext db = new();

                // The tenant is saved on its own first because its generated ID must exist before
                // any other entity can carry it in TenantID.
                Tenant tenantDocMgmt = new() { Description = "Doc Mgmt Mandant" };
                db.Tenants.Add(tenantDocMgmt);
                // Saving right after each Add is what writes the database-generated key back into
                // ID; without it the next line would store 0 in the field.
                db.SaveChanges();
                tenantId = tenantDocMgmt.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Mandant mit ID {tenantDocMgmt.ID} ({tenantDocMgmt.Description}) gespeichert");

                // Relation rows are named types; this one becomes the
                // CommunicationChannelRelationID of every organization channel in
                // TestOrganization.
                OrganizationCommunicationChannelRelation commChannelRelationOrg = new() { TenantID = tenantId, Name = "Organization CommunicationChannel", Description = "Organization CommunicationChannel" };
                db.OrganizationCommunicationChannelRelations.Add(commChannelRelationOrg);
                db.SaveChanges();
                companyCommunicationChannelRelationId = commChannelRelationOrg.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Organization CommunicationChannel Relation mit ID {commChannelRelationOrg.ID} gespeichert");

                // Each live row here is paired with a DEL_ row whose DeletedItem copies the live
                // name and description and records the live type's ENTITY_NAME_ID.
                DEL_OrganizationCommunicationChannelRelation delCommChannelRelationOrg = new()
                {
                    TenantID = tenantId,
                    DeletedItem = CreateDeltedItem(commChannelRelationOrg.Name, commChannelRelationOrg.Description, OrganizationCommunicationChannelRelation.ENTITY_NAME_ID)
                };
                db.DEL_OrganizationCommunicationChannelRelation.Add(delCommChannelRelationOrg);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Deleted Organization CommunicationChannel Relation mit ID {delCommChannelRelationOrg.ID} gespeichert");

                // Used by TestOrganization as the relation type of the first DEL_Organization
                // location entry.
                OrganizationLocationRelation locationRelationOrg = new() { TenantID = tenantId, Name = "Organization Location", Description = "Organization Location" };
                db.OrganizationLocationRelations.Add(locationRelationOrg);
                db.SaveChanges();
                companyLocationRelationId = locationRelationOrg.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Organization Location Relation mit ID {locationRelationOrg.ID} gepseichert");

                DEL_OrganizationLocationRelation delLocationRelationOrg = new()
                {
                    TenantID = tenantId,
                    DeletedItem = CreateDeltedItem(locationRelationOrg.Name, locationRelationOrg.Description, OrganizationLocationRelation.ENTITY_NAME_ID)
                };
                db.DEL_OrganizationLocationRelation.Add(delLocationRelationOrg);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Deleted Organization Location Relation mit ID {delLocationRelationOrg.ID} gepseichert");

                // Though the variable is called docCategory, this is a DocumentKind row; its key
                // is the KindID of later documents and filters.
                DocumentKind docCategory = new() { TenantID = tenantId, Name = "Kategorie", Description = "Kategorie" };
                db.DocumentKinds.Add(docCategory);
                db.SaveChanges();
                documentKindId = docCategory.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Document Category mit ID {docCategory.ID} gespeichert");

                // Unlike the other pairs, this DeletedItem is written inline with a fixed
                // ItemDescription of "Description" rather than the kind's own description.
                DEL_DocumentKind delDocCategory = new()
                {
                    TenantID = tenantId,
                    DeletedItem = new DeletedItem
                    {
                        TenantID = tenantId,
                        ItemName = "Kategorie",
                        ItemDescription = "Description",
                        ItemDateCreate = DateTime.Now,
                        ItemDateDelete = DateTime.Now,
                        ItemDateModify = DateTime.Now,
                        EntityTypeID = DocumentKind.ENTITY_NAME_ID
                    }
                };
                db.DEL_DocumentKind.Add(delDocCategory);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"DEL DocumentCategory mit ID {delDocCategory.ID} gespeichert");

                // These relation keys are stored for the document links in TestDocument and the
                // person links in TestPerson.
                DocumentOrganizationRelation docOrgRelation = new() { TenantID = tenantId, Name = "Document Organization Relation", Description = "Document Organization Relation" };
                db.DocumentOrganizationRelations.Add(docOrgRelation);
                db.SaveChanges();
                documentOrganizationRelationId = docOrgRelation.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Document Organization Relation mit ID {docOrgRelation.ID} gespeichert");

                DEL_DocumentOrganizationRelation delDocOrgRelation = new()
                {
                    TenantID = tenantId,
                    DeletedItem = CreateDeltedItem(docOrgRelation.Name, docOrgRelation.Description, DocumentOrganizationRelation.ENTITY_NAME_ID)
                };
                db.DEL_DocumentOrganizationRelation.Add(delDocOrgRelation);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Deleted Document Organization Relation mit ID {delDocOrgRelation.ID} gespeichert");

                DocumentPersonRelation docPersonRelation = new() { TenantID = tenantId, Name = "Document Person Relation", Description = "Document Person Relation" };
                db.DocumentPersonRelations.Add(docPersonRelation);
                db.SaveChanges();
                documentPersonRelationId = docPersonRelation.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Document Person Relation mit ID {docPersonRelation.ID} gepseichert");

                DEL_DocumentPersonRelation delDocPersonRelation = new()
                {
                    TenantID = tenantId,
                    DeletedItem = CreateDeltedItem(docPersonRelation.Name, docPersonRelation.Description, DocumentPersonRelation.ENTITY_NAME_ID)
                };
                db.DEL_DocumentPersonRelation.Add(delDocPersonRelation);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Deleted Document Person Relation mit ID {delDocPersonRelation.ID} gepseichert");

                PersonCommunicationChannelRelation personCommChannelRelation = new() { TenantID = tenantId, Name = "Person CommunicationChannel Relation", Description = "Person CommunicationChannel Relation" };
                db.PersonCommunicationChannelRelations.Add(personCommChannelRelation);
                db.SaveChanges();
                personCommunicationChannelRelationId = personCommChannelRelation.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Person CommunicationChannel Relation mit ID {personCommChannelRelation.ID} gepeichert");

                DEL_PersonCommunicationChannelRelation delPersonCommChannelRelation = new()
                {
                    TenantID = tenantId,
                    DeletedItem = CreateDeltedItem(personCommChannelRelation.Name, personCommChannelRelation.Description, PersonCommunicationChannelRelation.ENTITY_NAME_ID)
                };
                db.DEL_PersonCommunicationChannelRelation.Add(delPersonCommChannelRelation);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Deleted Person CommunicationChannel Relation mit ID {delPersonCommChannelRelation.ID} gepeichert");

                PersonOrganizationRelation personOrgRelation = new() { TenantID = tenantId, Name = "Person Organization Relation", Description = "Person Organization Relation" };
                db.PersonOrganizationRelations.Add(personOrgRelation);
                db.SaveChanges();
                personOrganizationRelationId = personOrgRelation.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Person Organization Relation mit ID {personOrgRelation.ID} gespeichert");

                DEL_PersonOrganizationRelation delPersonOrgRelation = new()
                {
                    TenantID = tenantId,
                    DeletedItem = CreateDeltedItem(personOrgRelation.Name, personOrgRelation.Description, PersonOrganizationRelation.ENTITY_NAME_ID)
                };
                db.DEL_PersonOrganizationRelation.Add(delPersonOrgRelation);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Deleted Person Organization Relation mit ID {delPersonOrgRelation.ID} gespeichert");

                PersonLocationRelation personLocationRelation = new() { TenantID = tenantId, Name = "Person Location Relation", Description = "Person Location Relation" };
                db.PersonLocationRelations.Add(personLocationRelation);
                db.SaveChanges();
                personLocationRelationId = personLocationRelation.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Person Location Relation mit ID {personLocationRelation.ID} gespeichert");

                DEL_PersonLocationRelation delPersonLocationRelation = new()
                {
                    TenantID = tenantId,
                    DeletedItem = CreateDeltedItem(personLocationRelation.Name, personLocationRelation.Description, PersonLocationRelation.ENTITY_NAME_ID)
                };
                db.DEL_PersonLocationRelation.Add(delPersonLocationRelation);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Deleted Person Location Relation mit ID {delPersonLocationRelation.ID} gespeichert");

                // Root category; its key is needed before category2 can refer to it.
                Category category1 = new() { TenantID = tenantId, Name = "Kategorie 1", Description = "Das ist die erste Kategorgy" };
                db.Categories.Add(category1);
                db.SaveChanges();
                category1Id = category1.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Kategorie 1 mit der ID {category1Id} angelegt");

                // Linked to category1 through the scalar ParentID, which only works because
                // category1 was saved just before and its ID is known.
                Category category2 = new() { TenantID = tenantId, Name = "Kategorie 2", Description = "Das ist die zweite Kategorie", ParentID = category1Id };
                db.Categories.Add(category2);
                db.SaveChanges();
                category2Id = category2.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Kategorie 2 mit der ID {category2Id} angelegt");
                // Kategorie 3 anlegen
                Category category3Parent = new() { TenantID = tenantId, Name = "Kategorie 3", ParentID = null };
                // Linked through the Parent navigation instead of an ID, so both can go in one
                // SaveChanges; EF Core inserts the parent first and fills the child's ParentID
                // from it.
                Category category3Child = new() { TenantID = tenantId, Name = "Kategorie 3", Parent = category3Parent };
                db.Categories.Add(category3Parent);
                db.Categories.Add(category3Child);
                db.SaveChanges();
                // Counts every row in the Categories table, not only this tenant's, so only the
                // difference before and after the removal is compared below.
                int numCategoryCompleteLoaded = db.Categories.Count();
                Tracer.Instance.TraceInfo(evt, method, $"Kategorie 3 mit ID {category3Parent.ID} und Unterkategory {category3Child.ID} angelegt");
                Tracer.Instance.TraceInfo(evt, method, $"Insgesamt gibt es {numCategoryCompleteLoaded} Kategorien");
                // Kategorie 3 loeschen
                db.Categories.Remove(category3Parent);
                // Only the parent is removed explicitly; the child disappears only if the deletion
                // cascades to it.
                db.SaveChanges();
                // Example: with 4 rows before and 2 after, the difference is 2 and the check
                // passes. If only the parent went, it would be 1 and the test throws.
                int numCategoryAfterRemove = numCategoryCompleteLoaded - db.Categories.Count();
                Tracer.Instance.TraceInfo(evt, method, $"Kategorie mit Unterkategorie gelöscht");
                Tracer.Instance.TraceInfo(evt, method, $"Jetzt gibt es {numCategoryAfterRemove} Kategorien weniger");
                // Anything other than exactly two fewer rows, for example an extra row inserted
                // concurrently, also fails the test.
                if (numCategoryAfterRemove != 2)
                {
                    throw new FatalErrorException("Abhängige Kategorie wurde nicht mit gelsöcht");
                }

                // OriginalID, ParentID and the child's original IDs are fixed numbers, not keys of
                // rows created here; only the tenant and the deleted item are real.
                DEL_Category delCategory = new()
                {
                    TenantID = tenantId,
                    DeletedItem = CreateDeltedItem(category1.Name, category1.Description, Category.ENTITY_NAME_ID),
                    OriginalID = 222,
                    ParentID = 1234,
                    ChildCategories =
                [
                    new ()
                    {
                        TenantID = tenantId,
                        Name = "Name",
                        Description = "Desc",
                        OriginalParentID = 56555,
                        OriginalID = 555
                    }
                ]
                };
                db.DEL_Category.Add(delCategory);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Del Kategorie mit der ID {delCategory.ID} gespeichert");

                // Both keyword keys are stored; the document, the filter and the directory in
                // later steps link to them.
                KeyWord keyWord1 = new() { TenantID = tenantId, Name = "haus", Description = "Das ist ein Haus" };
                db.KeyWords.Add(keyWord1);
                db.SaveChanges();
                keyword1Id = keyWord1.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Keyword mit der ID {keyword1Id} gespeichert");

                KeyWord keyWord2 = new() { TenantID = tenantId, Name = "maus", Description = "Das ist die Maus" };
                db.KeyWords.Add(keyWord2);
                db.SaveChanges();
                keyword2Id = keyWord2.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Keyword 2 mit der ID {keyword2Id} gespeichert");

                DEL_KeyWord delKeyWord = new()
                {
                    TenantID = tenantId,
                    DeletedItem = CreateDeltedItem(keyWord1.Name, keyWord1.Description, KeyWord.ENTITY_NAME_ID)
                };
                db.DEL_KeyWord.Add(delKeyWord);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Del Keyword mit ID {delKeyWord.ID} gespeichert");

                // The two file types cover both settings: this one opens with an explicit local
                // program path, the second uses the standard application and has no path.
                FileType fileType1 = new() { TenantID = tenantId, Extension = "pdf", Name = "PDF-Datei", Description = "Datei zum Speichern von adfasf", UseStandardApp = false, LocalAppFilePath = "C:\\Program Files\\Adobe\\Acrobat DC\\Acrobat\\Acrobat.exe" };
                db.FileTypes.Add(fileType1);
                db.SaveChanges();
                fileType1Id = fileType1.ID;
                Tracer.Instance.TraceInfo(evt, method, $"File Type 1 mit ID {fileType1Id} gespeichert");

                FileType fileType2 = new() { TenantID = tenantId, Extension = "docx", Name = "Word-Datei", Description = "Datei zum Speichern von Texten", UseStandardApp = true };
                db.FileTypes.Add(fileType2);
                db.SaveChanges();
                fileType2Id = fileType2.ID;
                Tracer.Instance.TraceInfo(evt, method, $"File Typ 2 mit ID {fileType2Id} gespeichert");

                // Extension and UseStandardApp are fixed values, not copied from fileType1.
                DEL_FileType delFileType = new()
                {
                    TenantID = tenantId,
                    DeletedItem = CreateDeltedItem(fileType1.Name, fileType1.Description, FileType.ENTITY_NAME_ID),
                    Extension = "ext",
                    UseStandardApp = true
                };
                db.DEL_FileType.Add(delFileType);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"DEL File Type mit ID {delFileType.ID} gespeichert");

                Tracer.Instance.TraceInfo(evt, method, $"Basistests für Dokumenten Management erfolgreich abgeschlossen");
            }
            catch (Exception exception)
            {
                // Kept so the finally block can pass it to the end trace; the bare throw then
                // rethrows with the original stack trace intact.
                exc = exception;
                throw;
            }
            finally
            {
                // Runs on success and failure alike, closing the begin trace with the exception or
                // null.
                Tracer.Instance.TraceEndFct(evt, method, exc);
            }
        }

        /// <summary>
        /// Saves one organization together with its location and three communication channels in a
        /// single graph, then a DEL_Organization. It needs the relation keys from TestBasis and
        /// supplies companyId, channelId and locationId to TestPerson.
        /// </summary>
        private void TestOrganization(ApplicationEvent evt)
        {
            TraceMethodRef method = new(this, ThisClass, nameof(TestOrganization));
            Exception? exc = null;

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);
                Tracer.Instance.TraceInfo(evt, method, "Beginne mit den Organization Tests");

                using TDbContext db = new();

                // The Location and CommunicationChannel objects are new and nested in the link
                // rows, so one Add inserts organization, links, channels and location together.
                Organization org = new()
                {
                    TenantID = tenantId,
                    Name = "Organization",
                    FullName = "Organization (Full)",
                    Description = "Organization",
                    Locations =
                [
                    new()
                    {
                        TenantID = tenantId,
                        Location = new()
                        {
                            TenantID = tenantId,
                            Country = "Deutschland",
                            City = "Musterstadt",
                            PostalCode = "12345",
                            Street = "Musterstraße",
                            HouseNumber = "22",
                        }
                    }
                ],
                    CommunicationChannels =
                [
                    new()
                    {
                        // The three channels are an e-mail address, a phone number and a postal
                        // address; all use the same relation type from TestBasis.
                        TenantID = tenantId,
                        CommunicationChannelRelationID = companyCommunicationChannelRelationId,
                        CommunicationChannel = new()
                        {
                            TenantID = tenantId,
                            Type = CommunicationChannelType.EMailAddress,
                            Name = "CommunicationChannel",
                            Description = "CommunicationChannel",
                            Definition = "max.muster@mail.example"
                        }
                    },
                    new()
                    {
                        TenantID = tenantId,
                        CommunicationChannelRelationID = companyCommunicationChannelRelationId,
                        CommunicationChannel = new()
                        {
                            TenantID = tenantId,
                            Type = CommunicationChannelType.Phone,
                            Name = "Pone",
                            Description = "Phone",
                            Definition = "+49 (123) 45678"
                        }
                    },
                    new()
                    {
                        TenantID = tenantId,
                        CommunicationChannelRelationID = companyCommunicationChannelRelationId,
                        CommunicationChannel = new()
                        {
                            TenantID = tenantId,
                            Type = CommunicationChannelType.PostalService,
                            Name = "Address",
                            Description = "Address",
                            Definition = "Max Muster\nBeispielweg 3\n12345 Testdorf"
                        }
                    }
                ]
                };

                db.Organizations.Add(org);
                db.SaveChanges();
                // After SaveChanges EF Core has copied the generated keys of the nested channel
                // and location into the link rows' foreign key properties, so they can be read
                // here without a query.
                companyId = org.ID;
                // Index 0 is the first link in the list as built above, the e-mail channel.
                channelId = org.CommunicationChannels[0].CommunicationChannelID;
                locationId = org.Locations[0].LocationID;
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Organization mit der ID {org.ID} gespeichert, ein channel hat die ID {channelId}, eine Location die ID {locationId}");

                // Each list mixes two forms of entry: the first embeds a deleted copy of the
                // channel or location, the second only names a relation and an ID by fixed
                // numbers.
                DEL_Organization delOrg = new()
                {
                    TenantID = tenantId,
                    DeletedItem = new()
                    {
                        TenantID = tenantId,
                        ItemName = "Organization",
                        ItemDescription = "Organization",
                        ItemDateCreate = DateTime.Now,
                        ItemDateDelete = DateTime.Now,
                        ItemDateModify = DateTime.Now,
                        EntityTypeID = Organization.ENTITY_NAME_ID
                    },
                    CommunicationChannels =
                [
                    new()
                    {
                        // This entry carries its channel as a DelCommunicationChannel object
                        // rather than an ID.
                        TenantID = tenantId,
                        CommunicationChannelRelationID = companyCommunicationChannelRelationId,
                        DelCommunicationChannel = new()
                        {
                            TenantID = tenantId,
                            Name = "Name",
                            Description = "Description",
                            Type = CommunicationChannelType.EMailAddress,
                            Definition = "test@mail.example"
                        }
                    },
                    new()
                    {
                        TenantID = tenantId,
                        CommunicationChannelRelationID = 1234,
                        CommunicationChannelID = 123
                    }
                ],
                    Locations =
                [
                    new()
                    {
                        // Street, city and the other fields are placeholders for the deleted copy
                        // of a location.
                        TenantID = tenantId,
                        LocationRelationID = companyLocationRelationId,
                        DelLocation = new()
                        {
                            TenantID = tenantId,
                            Country = "Country",
                            City = "City",
                            PostalCode = "PC",
                            Street = "Stret",
                            HouseNumber = "123456"
                        }
                    },
                    new()
                    {
                        TenantID = tenantId,
                        LocationRelationID = 5678,
                        LocationID = 553
                    }
                ]
                };
                db.DEL_Organization.Add(delOrg);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"DEL Organization mit ID {delOrg.ID} gespeichert");

                Tracer.Instance.TraceInfo(evt, method, "Tests mit Organization erfolgreich abgeschlossen");
            }
            catch (Exception exception)
            {
                exc = exception;
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, exc);
            }
        }

        /// <summary>
        /// Saves a person linked to the organization's existing channel and location and to the
        /// organization itself, plus one new channel and location, then a DEL_Person. It must run
        /// after TestOrganization, whose keys it reads.
        /// </summary>
        private void TestPerson(ApplicationEvent evt)
        {
            TraceMethodRef method = new(this, ThisClass, nameof(TestPerson));
            Exception? exc = null;

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);
                Tracer.Instance.TraceInfo(evt, method, "Beginn der Tests mit Person");

                using TDbContext db = new();

                Person person = new()
                {
                    TenantID = tenantId,
                    LastName = "Muster",
                    Description = "Muster der Super-Honk",
                    CommunicationChannels =
                [
                    new()
                    {
                        // Refers to the existing channel only by ID, so the same
                        // CommunicationChannel row ends up linked to both the organization and
                        // this person.
                        TenantID = tenantId,
                        CommunicationChannelRelationID = personCommunicationChannelRelationId,
                        CommunicationChannelID = channelId
                    },
                    new()
                    {
                        TenantID = tenantId,
                        CommunicationChannelRelationID = personCommunicationChannelRelationId,
                        CommunicationChannel = new()
                        {
                            TenantID = tenantId,
		                    Type = CommunicationChannelType.EMailAddress,
                            Name = "Name",
                            Description = "Description",
                            Definition = "max@muster.example"
                        }
                    }
                ],
                    Locations =
                [
                    new()
                    {
                        // Again an existing row by ID: the organization's location is shared with
                        // the person.
                        TenantID = tenantId,
                        LocationRelationID = personLocationRelationId,
                        LocationID = locationId
                    },
                    new()
                    {
                        TenantID = tenantId,
                        LocationRelationID = personLocationRelationId,
                        Location = new()
                        {
                            TenantID = tenantId,
                            Country = "Country",
                            City = "City",
                            PostalCode = "12",
                            Street = "Street",
                            HouseNumber = "12"
                        }
                    }
                ],
                    Organizations =
                [
                    new()
                    {
                        // Links the person to the organization from TestOrganization with the
                        // person-organization relation type.
                        TenantID = tenantId,
                        OrganizationRelationID = personOrganizationRelationId,
                        OrganizationID = companyId
                    }
                ]
                };
                db.Persons.Add(person);
                db.SaveChanges();
                // Stored for TestDocumentFilter, TestStorageLocationDirectory and TestDocument.
                personId = person.ID;
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Person mit ID {person.ID} gepeichert");

                // Title, first and last name differ from the live person; the channel,
                // organization and location IDs below are fixed numbers.
                DEL_Person delPerson = new()
                {
                    TenantID = tenantId,
                    Title = "Dr.",
                    FirstName = "Max",
                    LastName = "Beispiel",
                    DeletedItem = new()
                    {
                        TenantID = tenantId,
                        ItemName = "Name",
                        ItemDescription = "Description",
                        ItemDateCreate = DateTime.Now,
                        ItemDateDelete = DateTime.Now,
                        ItemDateModify = DateTime.Now,
                        EntityTypeID = Person.ENTITY_NAME_ID
                    },
                    CommunicationChannels =
                [
                    new()
                    {
                        // First channel entry embeds a deleted channel copy; the second refers to
                        // a channel only by number.
                        TenantID = tenantId,
                        CommunicationChannelRelationID = personCommunicationChannelRelationId,
                        DelCommunicationChannel = new()
                        {
                            TenantID = tenantId,
                            Type = CommunicationChannelType.Phone,
                            Name = "name",
                            Description = "description",
                            Definition = "1234"
                        }
                    },
                    new()
                    {
                        TenantID = tenantId,
                        CommunicationChannelRelationID = personCommunicationChannelRelationId,
                        CommunicationChannelID = 9985
                    }
                ],
                    Organizations =
                [
                    new()
                    {
                        TenantID = tenantId,
                        OrganizationRelationID = personOrganizationRelationId,
                        OrganizationID = 777
                    }
                ],
                    Locations =
                [
                    new()
                    {
                        TenantID = tenantId,
                        LocationRelationID = personLocationRelationId,
                        DelLocation = new()
                        {
                            TenantID = tenantId,
                            Country = "country",
                            City = "city",
                            PostalCode = "pc",
                            Street = "street",
                            HouseNumber = "hn"
                        }
                    },
                    new()
                    {
                        TenantID = tenantId,
                        LocationRelationID = personLocationRelationId,
                        LocationID = 455
                    }
                ]
                };
                db.DEL_Person.Add(delPerson);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"DEL Person mit ID {delPerson.ID} gespeichert");

                Tracer.Instance.TraceInfo(evt, method, "Tests mit Person abgeschlossen");
            }
            catch (Exception exception)
            {
                exc = exception;
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, exc);
            }
        }

        /// <summary>
        /// Saves a document tied to the storage location, kind, file type, organization, person,
        /// both keywords and both categories, then a DEL_Document. It reads storageLocationId,
        /// which is why Test calls it after TestStorageLocation.
        /// </summary>
        private void TestDocument(ApplicationEvent evt)
        {
            TraceMethodRef method = new(this, ThisClass, nameof(TestDocument));
            Exception? exc = null;

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);
                Tracer.Instance.TraceInfo(evt, method, "Beginne Testfälle mit Document");

                using TDbContext db = new();

                // StorageLocationID, KindID and FileTypeID are taken from earlier steps; if
                // storageLocationId were still 0 the document would point at no saved storage
                // location.
                Document doc = new()
                {
                    TenantID = tenantId,
                    Name = "Name",
                    Description = "Description",
                    DateDocumentPublished = DateTime.UtcNow,
                    FilePath = "D:\\Temp\\test.pdf",
                    StorageLocationID = storageLocationId,
                    KindID = documentKindId,
                    FileTypeID = fileType1Id,
                    Organizations =
                [
                    new()
                    {
                        // Uses the document-organization relation type from TestBasis, not the
                        // person-organization one.
                        TenantID = tenantId,
                        OrganizationRelationID = documentOrganizationRelationId,
                        OrganizationID = companyId
                    }
                ],
                    Persons =
                [
                    new()
                    {
                        TenantID = tenantId,
                        PersonRelationID = documentPersonRelationId,
                        PersonID = personId
                    }
                ],
                    KeyWords =
                [
                    new()
                    {
                        // One link row per keyword and per category, so this document has two of
                        // each.
                        TenantID = tenantId,
                        KeyWordID = keyword1Id
                    },
                    new()
                    {
                        TenantID = tenantId,
                        KeyWordID = keyword2Id
                    }
                ],
                    Categories =
                [
                    new()
                    {
                        TenantID = tenantId,
                        CategoryID = category1Id
                    },
                    new()
                    {
                        TenantID = tenantId,
                        CategoryID = category2Id
                    }
                ]
                };
                db.Documents.Add(doc);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Dokument mit der ID {doc.ID} gespeichert");

                // All reference IDs here are fixed numbers; the DeletedItem is stamped with UTC
                // times while DateDocumentPublished uses local time.
                DEL_Document delDoc = new()
                {
                    TenantID = tenantId,
                    DeletedItem = new()
                    {
                        TenantID = tenantId,
                        ItemDateCreate = DateTime.UtcNow,
                        ItemDateModify = DateTime.UtcNow,
                        ItemDateDelete = DateTime.UtcNow,
                        EntityTypeID = Document.ENTITY_NAME_ID,
                        ItemName = "Name",
                        ItemDescription = "Description"
                    },
                    Organizations =
                [
                    new()
                    {
                        TenantID = tenantId,
                        OrganizationRelationID = 123,
                        OrganizationID = 456
                    }
                ],
                    Persons =
                [
                    new()
                    {
                        TenantID = tenantId,
                        PersonRelationID = 89,
                        PersonID = 344
                    }
                ],
                    KeyWords =
                [
                    new()
                    {
                        TenantID = tenantId,
                        KeyWordID = 333
                    }
                ],
                    Categories =
                [
                    new ()
                    {
                        TenantID = tenantId,
                        CategoryID = 222
                    }
                ],
                    StorageLocationID = 1234,
                    KindID = 988,
                    FileTypeID = 777,
                    DateDocumentPublished = DateTime.Now,
                    FilePath = "D:\\x"
                };
                db.DEL_Document.Add(delDoc);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"DEL Dokument mit der ID {delDoc.ID} gespeichert");

                Tracer.Instance.TraceInfo(evt, method, "Testfälle mit Document abgeschlossen");
            }
            catch (Exception exception)
            {
                exc = exception;
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, exc);
            }
        }




        /// <summary>
        /// Testet die im Zusammenhang mit einem Document-Filter angelegten Tabellen.
        /// </summary>
        /// <param name="evt">Applikationsereignis, welchem der Test für das Logging zugeordnet ist.</param>
        private void TestDocumentFilter(ApplicationEvent evt)
        {
            TraceMethodRef method = new(this, ThisClass, nameof(TestDocumentFilter));
            Exception? exc = null;

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);
                Tracer.Instance.TraceInfo(evt, method, $"Beginne Testfälle mit DocumentFilter");

                using TDbContext db = new();

                // Refers to every lookup saved so far, with two categories, two file types, two
                // keywords, one kind, one organization and one person. The date range runs from
                // now to one day later, for example 10:00 UTC today to 10:00 UTC tomorrow.
                DocumentFilter docFilter = new()
                {
                    TenantID = tenantId,
                    Name = "Filter",
                    FilePath = "C:\\Temp",
                    DateDocumentFrom = DateTime.UtcNow,
                    DateDocumentTo = DateTime.UtcNow.AddDays(1),
                    Categories =
                [
                    new()
                    {
                        CategoryID = category1Id,
                        TenantID = tenantId
                    },
                    new()
                    {
                        CategoryID = category2Id,
                        TenantID = tenantId
                    }
                ],
                    FileTypes =
                [
                    new()
                    {
                        FileTypeID = fileType1Id,
                        TenantID = tenantId
                    },
                    new()
                    {
                        FileTypeID = fileType2Id,
                        TenantID = tenantId
                    }
                ],
                    KeyWords =
                [
                    new()
                    {
                        KeyWordID = keyword1Id,
                        TenantID = tenantId
                    },
                    new()
                    {
                        KeyWordID = keyword2Id,
                        TenantID = tenantId
                    }
                ],
                    Kinds =
                [
                    new()
                    {
                        KindID = documentKindId,
                        TenantID = tenantId
                    }
                ],
                    Organizations =
                [
                    new()
                    {
                        OrganizationID = companyId,
                        TenantID = tenantId
                    }
                ],
                    Persons =
                [
                    new()
                    {
                        PersonID = personId,
                        TenantID = tenantId
                    }
                ]
                };

                db.DocumentFilters.Add(docFilter);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"DocumentFilter mit ID {docFilter.ID} eingefügt");

                // The DeletedItem sets only tenant, name and entity type; its description and date
                // fields are not assigned here. The list entries use fixed IDs.
                DEL_DocumentFilter del = new()
                {
                    TenantID = tenantId,
                    DeletedItem = new()
                    {
                        TenantID = tenantId,
                        ItemName = "Filter",
                        EntityTypeID = DocumentFilter.ENTITY_NAME_ID
                    },
                    FilePath = "C:\\Temp",
                    DateDocumentFrom = DateTime.UtcNow,
                    DateDocumentTo = DateTime.UtcNow.AddDays(1),
                    Categories =
                [
                    new()
                    {
                        CategoryID = 77,
                        TenantID = tenantId
                    }
                ],
                    FileTypes =
                [
                    new()
                    {
                        FileTypeID = 44,
                        TenantID = tenantId
                    }
                ],
                    KeyWords =
                [
                    new()
                    {
                        KeyWordID = 111,
                        TenantID = tenantId
                    }
                ],
                    Kinds =
                [
                    new()
                    {
                        KindID = 222,
                        TenantID = tenantId
                    }
                ],
                    Organizations =
                [
                    new()
                    {
                        OrganizationID = 333,
                        TenantID = tenantId
                    }
                ],
                    Persons =
                [
                    new()
                    {
                        PersonID = 444,
                        TenantID = tenantId
                    }
                ]
                };

                db.DEL_DocumentFilter.Add(del);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"DEL DocumentFilter mit ID {del.ID} eingefügt");
            }
            catch (Exception exception)
            {
                exc = exception;
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, exc);
            }
        }

        /// <summary>
        /// Saves a date-time property determination with two ordered patterns and a matching DEL_
        /// row, and stores its key for the directory in TestStorageLocationDirectory.
        /// </summary>
        private void TestDocPropDet(ApplicationEvent evt)
        {
            TraceMethodRef method = new(ThisClass, nameof(TestDocPropDet));
            Exception? exc = null;

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);
                Tracer.Instance.TraceInfo(evt, method, "Testfälle für Document Property Determination");

                using TDbContext db = new();

                // Position orders the two patterns 1 and 2. The default is taken from
                // DefaultValueType Now, so DefaultValue is left null.
                DocPropDetDateTime dateTimeInstance = new()
                {
                    TenantID = tenantId,
                    Name = "Test",
                    Description = "Beschreibung",
                    Patterns =
                [
                    new()
                    {
                        TenantID = tenantId,
                        Position = 1,
                        Pattern = "*abc*"
                    },
                    new()
                    {
                        TenantID = tenantId,
                        Position = 2,
                        Pattern = "*def*"
                    }
                ],
                    DefaultValueType = DateTimeDefaultValueType.Now,
                    DefaultValue = null
                };
                db.DocPropDetDateTimes.Add(dateTimeInstance);
                db.SaveChanges();
                // Must be set before TestStorageLocationDirectory, which Test calls after this
                // step.
                docDetPropDateTimeId = dateTimeInstance.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Date Time Instanz mit ID {dateTimeInstance.ID} angelegt");

                // The DEL_ row uses the reverse combination: an explicit DefaultValue with
                // DefaultValueType Unspecified. Its DeletedItem sets neither entity type nor
                // dates.
                DEL_DocPropDetDateTime delDateTimeInstance = new()
                {
                    TenantID = tenantId,
                    DeletedItem = new()
                    {
                        TenantID = tenantId,
                        ItemName = "Name",
                        ItemDescription = "Beschreibung"
                    },
                    Patterns =
                [
                    new()
                    {
                        TenantID = tenantId,
                        Position = 1,
                        Pattern = "p1"
                    },
                    new()
                    {
                        TenantID = tenantId,
                        Position = 2,
                        Pattern = "p1"
                    }
                ],
                    DefaultValue = DateTime.UtcNow,
                    DefaultValueType = DateTimeDefaultValueType.Unspecified
                };
                db.DEL_DocPropDetDateTime.Add(delDateTimeInstance);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Del Date Time Instanz mit DI {delDateTimeInstance.ID} angelegt");
            }
            catch (Exception exception)
            {
                exc = exception;
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, exc);
            }
        }

        /// <summary>
        /// Saves a storage location with file-type counters, then attaches a root directory with
        /// two evaluation rules, then clears the root pointer again and saves a
        /// DEL_StorageLocation. It provides storageLocationId to the directory and document steps.
        /// </summary>
        private void TestStorageLocation(ApplicationEvent evt)
        {
            TraceMethodRef method = new(this, ThisClass, nameof(TestStorageLocation));
            Exception? exc = null;

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);
                Tracer.Instance.TraceInfo(evt, method, $"Beginne mit den Tests für Storage Location");

                using TDbContext db = new();

                // State, durations, orphan flag and counters are arbitrary sample values stored as
                // they are.
                StorageLocation storageLocation = new()
                {
                    TenantID = tenantId,
                    Name = "Storate Location",
                    Description = "Storage Location",
                    Type = StorageLocationType.FileSystem,
                    Definition = "D:\\Documente",
                    State = StorageLocationState.InProcess,
                    DateLastEval = DateTime.UtcNow,
                    DurationLastEvalDatabaseRead = TimeSpan.FromMinutes(1),
                    DurationLastEvalDatabaseWrite = TimeSpan.FromMinutes(1),
                    DurationLastEvalFileSystemRead = TimeSpan.FromMinutes(1),
                    IsOrphan = false,
                    NumOrphanDocuments = 156,
                    FileTypes =
                [
                    new()
                    {
                        // The first file type has both NumFiles and NumFilesEval; the second sets
                        // only NumFilesEval, so NumFiles keeps its default.
                        TenantID = tenantId,
                        FileTypeID = fileType1Id,
                        NumFiles = 10000,
                        NumFilesEval = 500
                    },
                    new()
                    {
                        TenantID = tenantId,
                        FileTypeID = fileType2Id,
                        NumFilesEval = 500
                    }
                ],
                };
                db.StorageLocations.Add(storageLocation);
                db.SaveChanges();
                // The root directory below needs this key in its own StorageLocationID, so the
                // storage location has to be saved first.
                storageLocationId = storageLocation.ID;

                // Assigning the navigation on a tracked entity is enough; the next SaveChanges
                // inserts the directory and its evaluations and fills RootDirectoryID.
                storageLocation.RootDirectory = new()
                {
                    TenantID = tenantId,
                    StorageLocationID = storageLocationId,
                    FilePath = "Dokumente",
                    CountEvalUnassignedDirectories = 10,
                    CountEvalDirectories = 12,
                    CountDirectories = 14,
                    CountDocumentDirectories = 11,
                    Evaluations =
                [
                    new()
                    {
                        // Evaluations run by Position. The first regex rule assigns category1, the
                        // second assigns the document kind.
                        TenantID = tenantId,
                        Position = 1,
                        EvaluationType = EvaluationExpressionType.Regex,
                        Expression = "test",
                        DocumentCategoryID = category1Id
                    },
                    new()
                    {
                        TenantID = tenantId,
                        Position = 2,
                        EvaluationType = EvaluationExpressionType.Regex,
                        Expression = "rechnung",
                        DocumentKindID = documentKindId
                    }
                ]
                };
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Storage Location mit ID {storageLocation.ID} gepeichert");

                // Clears the pointer from the storage location to its root directory. The
                // directory row stays and still references the storage location, so the two rows
                // no longer point at each other both ways.
                storageLocation.RootDirectoryID = null;
                db.SaveChanges();

                // FileTypeID values here are fixed numbers, not keys of the file types saved in
                // TestBasis.
                DEL_StorageLocation delStorageLocation = new()
                {
                    TenantID = tenantId,
                    Type = StorageLocationType.FileSystem,
                    Definition = "D:\\Test",
                    State = StorageLocationState.Finished,
                    DateLastEval = DateTime.UtcNow,
                    DurationLastEvalDatabaseRead = TimeSpan.FromMinutes(1),
                    DurationLastEvalDatabaseWrite = TimeSpan.FromMinutes(1),
                    DurationLastEvalFileSystemRead = TimeSpan.FromMinutes(1),
                    IsOrphan = false,
                    DeletedItem = new()
                    {
                        TenantID = tenantId,
                        ItemName = "Kategorie",
                        ItemDescription = "Description",
                        ItemDateCreate = DateTime.Now,
                        ItemDateDelete = DateTime.Now,
                        ItemDateModify = DateTime.Now,
                        EntityTypeID = DEL_StorageLocation.ENTITY_NAME_ID
                    },
                    FileTypes =
                [
                    new()
                    {
                        TenantID = tenantId,
                        FileTypeID = 555
                    },
                    new()
                    {
                        TenantID = tenantId,
                        FileTypeID = 333
                    }
                ]
                };
                db.DEL_StorageLocation.Add(delStorageLocation);
                db.SaveChanges();
                Tracer.Instance.TraceInfo(evt, method, $"Del Storage Location mit ID {delStorageLocation.ID} gespeichert");

                Tracer.Instance.TraceInfo(evt, method, $"Tests für Storage Location erfolgreich abgeschlossen");
            }
            catch (Exception exception)
            {
                exc = exception;
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, exc);
            }
        }

        /// <summary>
        /// Builds a three-level directory tree with a file at the bottom and a document on that
        /// file, saves it all at once, then clears the links again. It needs the keys from all
        /// earlier steps except TestDocument.
        /// </summary>
        private void TestStorageLocationDirectory(ApplicationEvent evt)
        {
            TraceMethodRef method = new(ThisClass, nameof(TestStorageLocationDirectory));
            Exception? exc = null;

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);
                Tracer.Instance.TraceInfo(evt, method, $"Beginne Testfälle mit StorageLocationDirectory");

                // Filled only after the save below and used just for the trace message.
                long idOfChildDirectory = 0;

                using TDbContext db = new();

                // Top-level directory whose default document category, keyword, kind,
                // organization, person and date-time determination all point at rows from earlier
                // steps.
                StorageLocationDirectory dir = new()
                {
                    FilePath = "Name",
                    Description = "Description",
                    StorageLocationID = storageLocationId,
                    TenantID = tenantId,
                    DocumentCategoryID = category1Id,
                    DocumentKeyWordID = keyword1Id,
                    DocumentKindID = documentKindId,
                    DocumentOrganizationID = companyId,
                    DocumentPersonID = personId,
                    DocumentPropDetDateID = docDetPropDateTimeId
                };
                db.StorageLocationDirectories.Add(dir);
                db.SaveChanges();
                // Saved alone first, so its key is known; the children below link to it through
                // navigations instead.
                fileSystemDirId = dir.ID;
                Tracer.Instance.TraceInfo(evt, method, $"StorageLocationDirectory mit ID {dir.ID} gespeichert");

                StorageLocationDirectory childDir = new()
                {
                    FilePath = "Child",
                    Description = "Description",
                    StorageLocationID = storageLocationId,
                    TenantID = tenantId,
                    Parent = dir
                };
                // The second level is added explicitly; the third level is never added on its own.
                db.StorageLocationDirectories.Add(childDir);

                // Reaches the context only through childFile.Directory, since adding the file also
                // adds untracked objects reachable from it.
                StorageLocationDirectory childBelowChildDir = new()
                {
                    FilePath = "Child",
                    Description = "Description",
                    StorageLocationID = storageLocationId,
                    TenantID = tenantId,
                    Parent = childDir,
                    CountEvalDirectories = 10,
                    CountDirectories = 11
                };
                // The file belongs to the deepest directory and uses the PDF file type from
                // TestBasis.
                StorageLocationFile childFile = new()
                {
                    FilePath = "C:\\test.xml",
                    TenantID = tenantId,
                    StorageLocationID = storageLocationId,
                    FileTypeID = fileType1Id,
                    Directory = childBelowChildDir,
                    ShallBeEvaluated = true
                };
                db.StorageLocationFiles.Add(childFile);

                // Linked to the file by navigation, so its FileID is filled during the save below.
                Document doc = new()
                {
                    Name = "Dokument",
                    TenantID = tenantId,
                    FileTypeID = fileType1Id,
                    KindID = documentKindId,
                    StorageLocationID = storageLocationId,
                    File = childFile,
                    FilePath = "C:\\test.xml"
                };
                db.Documents.Add(doc);
                // One SaveChanges inserts the child directory, grandchild directory, file and
                // document, with EF Core ordering the inserts so that each parent exists before
                // the row that references it.
                db.SaveChanges();

                // Only valid after the save; before it the child's ID is still unassigned.
                idOfChildDirectory = childDir.ID;
                Tracer.Instance.TraceInfo(evt, method, $"Storage Location Child Directory mit ID {idOfChildDirectory} erstellt");

                // Nulls the document's file link and every directory's parent link and saves. The
                // rows remain, but the tree and the document-file link are dissolved.
                doc.FileID = null;
                childDir.ParentID = null;
                dir.ParentID = null;
                childBelowChildDir.ParentID = null;
                db.SaveChanges();
            }
            catch (Exception exception)
            {
                exc = exception;
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, exc);
            }
        }

        /// <summary>
        /// Clears this model's tables and then calls the base class for its own, so the base tables
        /// are cleared last. Each ClearTable call is made in the order listed, grouping a table
        /// with its link tables and DEL_ copies.
        /// </summary>
        protected override void ClearAllTables(ApplicationEvent evt, TraceMethodRef method, TDbContext db)
        {
            // DeletedItem rows are shared by all DEL_ entities and are cleared first, before any
            // of the DEL_ tables.
            ClearTable<DeletedItem>(evt, method, db);

            ClearTable<Document>(evt, method, db);
            ClearTable<Document_Organization>(evt, method, db);
            ClearTable<Document_Person>(evt, method, db);
            ClearTable<Document_Category>(evt, method, db);
            ClearTable<Document_KeyWord>(evt, method, db);
            ClearTable<DEL_Document>(evt, method, db);
            ClearTable<DEL_Document_Organization>(evt, method, db);
            ClearTable<DEL_Document_Person>(evt, method, db);

            // Files come before directories and directories before storage locations.
            ClearTable<StorageLocationFile>(evt, method, db);
            ClearTable<StorageLocationDirectory>(evt, method, db);
            ClearTable<StorageLocation>(evt, method, db);
            ClearTable<StorageLocation_FileType>(evt, method, db);
            ClearTable<DEL_StorageLocation>(evt, method, db);
            ClearTable<DEL_StorageLocation_FileType>(evt, method, db);

            ClearTable<DocumentFilter>(evt, method, db);
            ClearTable<DocumentFilter_Category>(evt, method, db);
            ClearTable<DocumentFilter_FileType>(evt, method, db);
            ClearTable<DocumentFilter_KeyWord>(evt, method, db);
            ClearTable<DocumentFilter_Kind>(evt, method, db);
            ClearTable<DocumentFilter_Organization>(evt, method, db);
            ClearTable<DocumentFilter_Person>(evt, method, db);
            ClearTable<DEL_DocumentFilter>(evt, method, db);
            ClearTable<DEL_DocumentFilter_Category>(evt, method, db);
            ClearTable<DEL_DocumentFilter_FileType>(evt, method, db);
            ClearTable<DEL_DocumentFilter_KeyWord>(evt, method, db);
            ClearTable<DEL_DocumentFilter_Kind>(evt, method, db);
            ClearTable<DEL_DocumentFilter_Organization>(evt, method, db);
            ClearTable<DEL_DocumentFilter_Person>(evt, method, db);

            ClearTable<Person>(evt, method, db);
            ClearTable<Person_CommunicationChannel>(evt, method, db);
            ClearTable<Person_Organization>(evt, method, db);
            ClearTable<Person_Location>(evt, method, db);
            ClearTable<DEL_Person>(evt, method, db);
            ClearTable<DEL_Person_CommunicationChannel>(evt, method, db);
            ClearTable<DEL_Person_Organization>(evt, method, db);
            ClearTable<DEL_Person_Location>(evt, method, db);

            ClearTable<Organization>(evt, method, db);
            ClearTable<Organization_CommunicationChannel>(evt, method, db);
            ClearTable<Organization_Location>(evt, method, db);
            ClearTable<DEL_Organization>(evt, method, db);
            ClearTable<DEL_Organization_CommunicationChannel>(evt, method, db);
            ClearTable<DEL_Organization_Location>(evt, method, db);

            ClearTable<CommunicationChannel>(evt, method, db);
            ClearTable<DEL_CommunicationChannel>(evt, method, db);

            ClearTable<Location>(evt, method, db);
            ClearTable<DEL_Location>(evt, method, db);

            ClearTable<OrganizationCommunicationChannelRelation>(evt, method, db);
            ClearTable<DEL_OrganizationCommunicationChannelRelation>(evt, method, db);

            ClearTable<OrganizationLocationRelation>(evt, method, db);
            ClearTable<DEL_OrganizationLocationRelation>(evt, method, db);

            ClearTable<DocumentKind>(evt, method, db);
            ClearTable<DEL_DocumentKind>(evt, method, db);

            ClearTable<DocumentOrganizationRelation>(evt, method, db);
            ClearTable<DEL_DocumentOrganizationRelation>(evt, method, db);

            ClearTable<DocumentPersonRelation>(evt, method, db);
            ClearTable<DEL_DocumentPersonRelation>(evt, method, db);

            ClearTable<PersonCommunicationChannelRelation>(evt, method, db);
            ClearTable<DEL_PersonCommunicationChannelRelation>(evt, method, db);

            ClearTable<PersonOrganizationRelation>(evt, method, db);
            ClearTable<DEL_PersonOrganizationRelation>(evt, method, db);

            ClearTable<PersonLocationRelation>(evt, method, db);
            ClearTable<DEL_PersonLocationRelation>(evt, method, db);

            // Lookup and relation tables come after the documents, filters, persons and
            // organizations that reference them.
            ClearTable<Category>(evt, method, db);
            ClearTable<DEL_Category>(evt, method, db);
            ClearTable<DEL_ChildCategory>(evt, method, db);

            ClearTable<KeyWord>(evt, method, db);
            ClearTable<DEL_KeyWord>(evt, method, db);

            ClearTable<FileType>(evt, method, db);
            ClearTable<DEL_FileType>(evt, method, db);

            ClearTable<DocPropDetDateTime>(evt, method, db);
            ClearTable<DocPropDetDateTimePattern>(evt, method, db);
            ClearTable<DEL_DocPropDetDateTime>(evt, method, db);
            ClearTable<DEL_DocPropDetDateTimePattern>(evt, method, db);
            
            // Called last, after all the document-management tables above have been handled.
            base.ClearAllTables(evt, method, db);
        }


        /// <summary>
        /// The call order is required: each step reads keys stored by earlier ones.
        /// TestOrganization needs TestBasis, TestPerson needs TestOrganization,
        /// TestStorageLocationDirectory needs TestDocPropDet and TestStorageLocation, and
        /// TestDocument needs TestStorageLocation.
        /// </summary>
        protected override void Test(ApplicationEvent evt, TraceMethodRef method)
        {
            // Runs the base-class tests before any document-management step.
            base.Test(evt, method);

            // An exception in any step propagates out, so the remaining steps are not run.
            TestBasis(evt);
            TestOrganization(evt);
            TestPerson(evt);
            TestDocumentFilter(evt);
            TestDocPropDet(evt);
            TestStorageLocation(evt);
            TestStorageLocationDirectory(evt);
            TestDocument(evt);
        }
    }
}
