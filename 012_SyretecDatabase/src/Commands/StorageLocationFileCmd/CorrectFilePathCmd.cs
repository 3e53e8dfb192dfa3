/*
 * Links a document that has no file to an existing storage-location file found by its exact path,
 * then adds that file to the directory counters. ExecuteDb loads the document with its storage
 * location, checks tenant access and finds the file in the same storage location. It refuses if
 * the file already has a document or the document already has a file. It then sets the link in
 * both directions, copies the path, clears the four BeforeDelete fields and updates the counters,
 * so a single SaveChanges stores the link and the counts together.
 */
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.Database.EntityMappings;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.DocMgmt.Server.Db.Generated;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.Database.UserMessagesDb;

namespace Syretec.Database.Commands.StorageLocationFileCmd;

/// <summary>
/// The validators require a valid document ID and a non-empty corrected path.
/// </summary>
internal class CorrectFilePathCmd<TDbContainer>(IUACConfig uacConfig, IOrphanFileCorrectData data, IDatabaseAction<TDbContainer> db) 
                     : DatabaseCommandBase<TDbContainer, IOrphanFileCorrectData, NoData>(uacConfig, "12001",
                                            new ParameterValidatorBase<IOrphanFileCorrectData>([p => EntityManagement.CheckValidID<Property_ID>(p.OrphanDocumentID),
                                                                                                p => EntityManagement.CheckNotEmpty<Property_FilePath>(p.CorrectedFilePath)]),
                                                                                               data, db) 
             where TDbContainer : class, IDocMgmtDbContainerDefault
{
    /// <summary>
    /// Adds one document to the file's directory and to each super directory. The evaluation
    /// counters get a document only when the file shall be evaluated, and the included counter only
    /// when it is also not excluded.
    /// </summary>
    private void UpdateOrphanDirectoryCounts(StorageLocation storageLocation, StorageLocationFile file)
    {
        StorageLocationDirectory dir = file.Directory;
        List<StorageLocationDirectory> superDirs;
        FileSystemManagement.GetSuperDirectories(Database.StorageLocationDirectories, dir, out superDirs);

        var directoryDict = superDirs.ToDictionary(k => k.ID);
        // Dictionary.Add throws if dir's ID is already a key, so the lookup must hold dir and its
        // super directories once each.
        directoryDict.Add(dir.ID, dir);
       
        // A null ShallBeEvaluated counts as false. Example: ShallBeEvaluated true with Exclusion
        // Excluded gives countDocs 1, countDocsEval 1, countDocsEvalIncluded 0.
        int count = file.ShallBeEvaluated == true ? 1 : 0;
        int orphanCount = file.ShallBeEvaluated == true && file.Exclusion == ExclusionType.NotExcluded ? 1 : 0;

        FileSystemManagement.UpdateCountersForDirectory(storageLocation, directoryDict, dir, countDocs: 1,
                                                        countDocsEval: count, countDocsEvalIncluded: orphanCount);
    }

    protected override NoData ExecuteDb()
    {
        var doc = EntityManagement.GetEntityByID<Document, Entity_Document>(Evt, Database.Documents, ParameterValue.OrphanDocumentID,
                                                                            new EntityPathes<DocumentPath>(d => d.StorageLocation));
        EnforceTenantAllowed(doc.TenantID);

       
        // Directory is included because UpdateOrphanDirectoryCounts reads file.Directory. The path
        // must match exactly, and only the first match is used.
        var file = Database.StorageLocationFiles.Include(c => c.Directory)
                                                      .Where(c => doc.StorageLocationID == c.StorageLocationID &&
                                                                  ParameterValue.CorrectedFilePath == c.FilePath)
                                                      .FirstOrDefault();
        if (file == null)
            throw new UserMessageException(new StorageLocationFileNotFound(ParameterValue.CorrectedFilePath));
        // A file already linked to another document cannot take a second one.
        if (file.DocumentID != null)
            throw new UserMessageException(new DocumentAlreadyExists(file.FilePath));
        // Only a document without a file may be corrected.
        if(doc.FileID != null)
            throw new UserMessageException(new OrphanDocumentNotOrphan(doc.FilePath));

        doc.FileID = file.ID;
        file.DocumentID = doc.ID;
        doc.FilePath = file.FilePath;
        // The before-delete snapshot is cleared because the document now points at a live file
        // again.
        doc.BeforeDeleteFileDateAccess = null;
        doc.BeforeDeleteFileDateCreate = null;
        doc.BeforeDeleteFileDateModify = null;
        doc.BeforeDeleteSizeBytes = null;
        UpdateOrphanDirectoryCounts(doc.StorageLocation, file);

        Database.SaveChanges();
        return NoData.Instance;
    }
}
