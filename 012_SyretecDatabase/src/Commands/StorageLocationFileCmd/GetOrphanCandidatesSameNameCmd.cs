using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System.IO;
using System.Linq;

namespace Syretec.Database.Commands.StorageLocationFileCmd
{
    /// <summary>
    /// <para>
    /// This database command searches for <see cref="StorageLocationFile"/> entities in a <see cref="StorageLocation"/>
    /// which have the same file name as a specified orphaned <see cref="Document"/> belonging to the
    /// same <see cref="StorageLocation"/>. For this search, only <see cref="StorageLocationFile"/> entities are considered
    /// whose file date create is identical to <see cref="Document.BeforeDeleteFileDateCreate"/>. It is typically used
    /// to find candidates for restoring an orphaned <see cref="Document"/> entity. The candidates are returned as a
    /// list in <see cref="OrphanFileCandidatesData"/>.
    /// </para>
    /// </summary>
    internal class GetOrphanCandidatesSameNameCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IOrphanFileRequestData, IOrphanFileCandidatesData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// The parameter validator has no checks, so unknown or invalid IDs only surface when the
        /// entities are loaded in ExecuteDb.
        /// </summary>
        public GetOrphanCandidatesSameNameCmd(IUACConfig config, IOrphanFileRequestData data, IDatabaseAction<TDbContainer> db)
            : base(config, DocMgmtCommandIDs.STORLOC_EVAL, new ParameterValidatorBase<IOrphanFileRequestData>(), data, db)
        { }

        protected override IOrphanFileCandidatesData ExecuteDb()
        {
            // Both lookups happen before the tenant check, so a missing storage location or
            // document fails at load time regardless of tenant.
            StorageLocation storloc = EntityManagement.GetEntityByID<StorageLocation, Entity_StorageLocation>(
                Evt, Database.StorageLocations, ParameterValue.StorageLocationID, new EntityPathes<StorageLocationPath>());
            Document orphanDoc = EntityManagement.GetEntityByID<Document, Entity_Document>(
                Evt, Database.Documents, ParameterValue.DocumentID, new EntityPathes<DocumentPath>());

            //--- Storage location must be owned by an allowed tenant

            EnforceTenantAllowed(storloc.TenantID);

            //--- The document must be an orphan of this storage location
            //--- and its file date create before deletion must be known

            if (orphanDoc.FileID != null || orphanDoc.StorageLocationID != storloc.ID ||
                orphanDoc.BeforeDeleteFileDateCreate == null)
            {
                // Raised when the document still has a file, belongs to another storage location,
                // or has no recorded creation date; without the date there is nothing to compare
                // candidates against.
                var exlogokemsg = new OrphanDocumentInvalid(orphanDoc.FilePath);
                throw new UserMessageException(exlogokemsg);
            }

            //--- Consider only the file name for the search because the path may have changed, e.g. from
            //--- ...:Storloc:\Dir1\Dokument.pdf -> ...:Storloc:\New-Generic-Path\Dokument.pdf
            //--- This can happen if a directory name is being changed.
            string sfilename = Path.DirectorySeparatorChar + Path.GetFileName(orphanDoc.FilePath);

            // Matching on the separator plus file name keeps a file like "XDokument.pdf" from
            // matching "Dokument.pdf"; several files in different directories may still match, so
            // the result can hold more than one candidate or none.
            var res = Database.StorageLocationFiles
                    .Where(c => c.StorageLocationID == storloc.ID &&
                        c.FileDateCreate == orphanDoc.BeforeDeleteFileDateCreate!.Value &&
                        c.FilePath.EndsWith(sfilename))
                    .ToList()                   //--- otherwise EntityFramework won't compile the LINQ-to-Entities
                    .Select(c => new OrphanFileCandidateData(c.ID, c.FilePath, c.FileDateCreate, 
                        c.FileDateModify, c.FileDateAccess, c.SizeBytes))
                    .ToList();

            // An empty list is returned, not an error, when no file matches.
            return new OrphanFileCandidatesData(res);
        }
    }
}
