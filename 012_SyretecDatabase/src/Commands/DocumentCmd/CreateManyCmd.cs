/*
 * Creates documents in bulk for files of one storage location and keeps the directories'
 * unassigned-file counters in step. ExecuteDb loads the requested files that have no document yet
 * and turns each matching input entry into a Document through CreateDocument, which resolves the
 * file type from the path extension and links the document to its file. It then loads every
 * directory from those files up to the root, decrements their counters, and commits documents and
 * counters with one SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.Server.Commands;

using UserMessagesDatabase = Syretec.Database.UserMessagesDb;

using UserMessagesEntity = Syretec.General.UserMessagesEntity;





namespace Syretec.Database.Commands.DocumentCmd
  {
   // *** un19352 Document management: General ***
   internal class CreateManyCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IDocumentCreateManyData, IEntityCreateManyData> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
     #region Internal use
     /// <summary>
     /// Looks the extension up exactly as GetExtensionFromFilePath returns it, using the
     /// dictionary's own comparer; an unknown extension aborts the whole command with a user
     /// message rather than skipping the file.
     /// </summary>
     internal static FileType GetFileType(IReadOnlyDictionary<string, FileType> fileTypeDict, string filePath)
      {
       string extension = Syretec.Database.Functions.FileSystemManagement.GetExtensionFromFilePath(filePath);
       if (!fileTypeDict.TryGetValue(extension, out var fileType))
        {
         throw new UserMessageException(new UserMessagesDatabase.DocumentWithUnknownExtension(extension));
        }

       return fileType;
      }


     /// <summary>
     /// Each link collection is set only when its input list is non-null and non-empty, so an empty
     /// list leaves that property untouched. GetFileType may throw before any document is built.
     /// </summary>
     internal static Document CreateDocument(IReadOnlyDictionary<string, FileType> fileTypeDict, StorageLocationFile file, long tenantId, long storageLocationId, string name, string description, DateTime dateDocumentPublished, long kindId, IReadOnlyList<IDocumentPersonData> persons, IReadOnlyList<IDocumentOrganizationData> orgas, IReadOnlyList<ICategoryRefData> categories, IReadOnlyList<IKeyWordRefData> keyWords)
      {
       var filePath = file.FilePath;
       var fileType = GetFileType(fileTypeDict, filePath);

       Document document = new Document
        {
          TenantID = tenantId,
          Name = name,
          DateDocumentPublished = dateDocumentPublished,
          Description = description,
          KindID = kindId,
          FileTypeID = fileType.ID,
          FileID = file.ID,
          StorageLocationID = storageLocationId,
          FilePath = filePath
        };

       if (persons is not null && persons.Count > 0)
        {
         document.Persons = persons.Select(c => new Document_Person { TenantID = tenantId, PersonID = c.PersonID, PersonRelationID = c.PersonRelationID }).ToList();
        }

       if (orgas is not null && orgas.Count > 0)
        {
         document.Organizations = orgas.Select(c => new Document_Organization { TenantID = tenantId, OrganizationID = c.OrganizationID, OrganizationRelationID = c.OrganizationRelationID }).ToList();
        }

       if (categories is not null && categories.Count > 0)
        {
         document.Categories = categories.Select(c => new Document_Category { TenantID = tenantId, CategoryID = c.CategoryID }).ToList();
        }

       if (keyWords is not null && keyWords.Count > 0)
        {
         document.KeyWords = keyWords.Select(c => new Document_KeyWord { TenantID = tenantId, KeyWordID = c.KeyWordID }).ToList();
        }


       // Attaching the document to the file is what makes the file assigned, which the DocumentID
       // == null filter in ExecuteDb relies on.
       file.Document = document;


       return document;
      }
     #endregion




     #region Constructors
     public CreateManyCmd(IUACConfig uacConfig, IDocumentCreateManyData parameterValue, IDatabaseAction<TDbContainer> databaseAction) : base(uacConfig, DocMgmtCommandIDs.DOCUMENT_NEW, new ParameterValidatorBase<IDocumentCreateManyData>(
        p => EntityManagement.CheckValidID<UserMessagesEntity.Property_TenantID>(p.TenantID),
        p => EntityManagement.CheckValidID<UserMessagesEntity.Property_StorageLocationID>(p.StorageLocationID)
        ), parameterValue, databaseAction)
      {
      }
     #endregion



     #region Private helper methods
     /// <summary>
     /// Adds each directory in dirIds that dirDict lacks, then recurses on their parents, so one
     /// query runs per tree level until nothing new appears. Example: a file in C under B under A
     /// loads C, then B, then A, and stops because A has no parent.
     /// </summary>
     private void LoadDirectories(Dictionary<long, StorageLocationDirectory> dirDict, IEnumerable<long> dirIds)
      {
       var newDirIDs = new HashSet<long>(dirIds.Where(c => !dirDict.ContainsKey(c)));
       if (newDirIDs.Count == 0)
        {
         return;
        }


       var newDirectories = Database.StorageLocationDirectories.Where(c => newDirIDs.Contains(c.ID)).ToList();


       foreach (var newDirectory in newDirectories)
        {
         dirDict.Add(newDirectory.ID, newDirectory);
        }

       LoadDirectories(dirDict, newDirectories.Where(c => c.ParentID.HasValue).Select(c => c.ParentID!.Value));
      }




     /// <summary>
     /// Walks from dir to the root, decrementing the subtree (AllFiles) counters on each directory.
     /// When a directory's evaluated count reaches zero, the flag makes its parent decrement
     /// CountEvalUnassignedDirectories; the flag is recomputed per level. Example: C drops from 1
     /// to 0, so B loses one eval directory; B drops from 5 to 4, so A keeps its count.
     /// </summary>
     private void DecrementDirectoryUnassignedCount(IReadOnlyDictionary<long, StorageLocationDirectory> dirDict, StorageLocationDirectory dir, bool shallBeEvaluated, bool isIncluded, bool newSubDirWihNoEvalUnassignedFiles)
      {
       bool newDirWithNoEvalUnassignedFiles = false;
       if (newSubDirWihNoEvalUnassignedFiles)
        {
         dir.CountEvalUnassignedDirectories--;
        }


       dir.CountUnassignedAllFiles--;
        
       if (shallBeEvaluated)
        {
         dir.CountEvalUnassignedAllFiles--;
         if (isIncluded)
          {
           dir.CountEvalUnassignedIncludedAllFiles--;
          }

         if (dir.CountEvalUnassignedAllFiles == 0)
          {
           newDirWithNoEvalUnassignedFiles = true;
          }
        }


       if (dir.ParentID.HasValue)
        {
         DecrementDirectoryUnassignedCount(dirDict, dirDict[dir.ParentID.Value], shallBeEvaluated, isIncluded, newDirWithNoEvalUnassignedFiles);
        }
      }



     /// <summary>
     /// The Files counters cover files directly in a directory and the AllFiles counters cover its
     /// subtree; direct ones are decremented here, the rest by DecrementDirectoryUnassignedCount.
     /// All files share one dirDict, so files in the same directory decrement the same entity.
     /// </summary>
     private void UpdateFileCountsForAssignedFiles(IEnumerable<StorageLocationFile> files)
      {
       var dirDict = new Dictionary<long, StorageLocationDirectory>();
       LoadDirectories(dirDict, files.Select(c => c.DirectoryID));


       foreach (var file in files)
        {
         var dir = dirDict[file.DirectoryID];
         dir.CountUnassignedFiles--;
         if (file.ShallBeEvaluated)
          {
           dir.CountEvalUnassignedFiles--;
           if (file.Exclusion == ExclusionType.Include)
            {
             dir.CountEvalUnassignedIncludedFiles--;
            }
          }

         // Starts at the file's own directory with false, since a single file is not a
         // subdirectory whose count fell.
         DecrementDirectoryUnassignedCount(dirDict, dirDict[file.DirectoryID], file.ShallBeEvaluated, file.Exclusion == ExclusionType.Include, false);
        }
      }
     #endregion




     #region Base overrides
     protected override IEntityCreateManyData ExecuteDb()
      {
       #region Start
       EnforceTenantAllowed(ParameterValue.TenantID);


       EntityManagement.EnforceEntityExists<StorageLocation, UserMessagesEntity.Entity_StorageLocation>(Evt, Database.StorageLocations, ParameterValue.StorageLocationID);


       List<Document> documents = new List<Document>();



       HashSet<long> fileIds = new HashSet<long>(ParameterValue.Data.Select(c => c.FileID));
       // Files that are unknown or already tied to a document are not loaded, so their entries are
       // skipped silently instead of failing.
       var files = Database.StorageLocationFiles.Where(c => fileIds.Contains(c.ID) && c.DocumentID == null).ToDictionary(k => k.ID, k => k);

       // All file types are loaded once and keyed by extension, so CreateDocument needs no query
       // per document.
       var fileTypes = Database.FileTypes.ToDictionary(k => k.Extension, k => k);


       foreach (var data in ParameterValue.Data)
        {
         if (files.TryGetValue(data.FileID, out var file))
        {
         documents.Add(CreateDocument(fileTypes, file, ParameterValue.TenantID, ParameterValue.StorageLocationID, data.Name, data.Description, data.DateDocumentPublished, data.KindID, data.Persons, data.Organizations, data.Categories, data.KeyWords));
          }
        }

       // Every loaded file received a document, so counters are adjusted for exactly these files.
       UpdateFileCountsForAssignedFiles(files.Values);
       #endregion

       #region Commit changes
       Database.SaveChanges();

       return new EntityCreateManyData(documents.Select(c => c.ID).ToList());
       #endregion
      }
     #endregion
    }
  }
