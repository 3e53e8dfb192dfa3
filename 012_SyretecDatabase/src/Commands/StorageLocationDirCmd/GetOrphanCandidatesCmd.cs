using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Commands.StorageLocationDirCmd
{
    /// <summary>
    /// Finds the folders of a storage location that may be an orphaned folder under a new path: a
    /// folder is a candidate when a file without document lies in it at the place an orphaned
    /// document of the old folder had, e.g. orphan "A\Old" with document "A\Old\x.pdf" and free file
    /// "A\New\x.pdf" gives "A\New". CorrectStorageLocationOrpanDirectory then relinks the documents.
    /// </summary>
    internal class GetOrphanCandidatesCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IOrphanDirectoryRequestData, IOrphanDirectoryCandidatesData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public GetOrphanCandidatesCmd(IUACConfig uacConfig, IOrphanDirectoryRequestData data, IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.STORLOC_EVAL, new ParameterValidatorBase<IOrphanDirectoryRequestData>(
                p => EntityManagement.CheckValidID<Property_ID>(p.StorageLocationID),
                p => EntityManagement.CheckNotEmpty<Property_FilePath>(p.DirectoryPath)), data, db)
        { }

        protected override IOrphanDirectoryCandidatesData ExecuteDb()
        {
            StorageLocation storloc = EntityManagement.GetEntityByID<StorageLocation, Entity_StorageLocation>(
                Evt, Database.StorageLocations, ParameterValue.StorageLocationID, new EntityPathes<StorageLocationPath>());

            EnforceTenantAllowed(storloc.TenantID);

            string orphanPath = ParameterValue.DirectoryPath;

            // The part of each orphaned document's path below the orphaned folder, e.g. "\x.pdf".
            var relativePaths = Database.Documents
                .Where(c => c.StorageLocationID == storloc.ID && c.FileID == null && c.FilePath.StartsWith(orphanPath))
                .Select(c => c.FilePath)
                .ToList()
                .Select(p => p.Substring(orphanPath.Length))
                .Where(p => p.Length > 0)
                .ToHashSet();

            var candidatePaths = new HashSet<string>();
            if (relativePaths.Count > 0)
            {
                var freeFilePaths = Database.StorageLocationFiles
                    .Where(c => c.StorageLocationID == storloc.ID && c.DocumentID == null)
                    .Select(c => c.FilePath)
                    .ToList();

                foreach (string filePath in freeFilePaths)
                {
                    foreach (string relativePath in relativePaths)
                    {
                        if (filePath.Length > relativePath.Length && filePath.EndsWith(relativePath))
                        {
                            candidatePaths.Add(filePath.Substring(0, filePath.Length - relativePath.Length));
                        }
                    }
                }
            }

            // The orphaned folder itself is no candidate.
            candidatePaths.Remove(orphanPath);

            var candidates = Database.StorageLocationDirectories
                .Where(c => c.StorageLocationID == storloc.ID && candidatePaths.Contains(c.FilePath))
                .OrderBy(c => c.FilePath)
                .Select(c => new { c.ID, c.FilePath })
                .ToList()
                .Select(c => (IOrphanDirectoryCandidateData)new OrphanDirectoryCandidateData(c.ID, c.FilePath))
                .ToList();

            // An empty list is the answer when no folder fits.
            return new OrphanDirectoryCandidatesData(candidates);
        }
    }
}
