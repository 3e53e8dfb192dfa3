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
    /// This database command searches for <see cref="StorageLocationFile"/> entities in the directory
    /// in which a specified orphaned <see cref="Document"/> of the same <see cref="StorageLocation"/>
    /// had its file, whatever their names are: it finds the file of the document after the file was
    /// renamed. As for <see cref="GetOrphanCandidatesSameNameCmd{TDbContainer}"/>, only files whose file
    /// date create is identical to <see cref="Document.BeforeDeleteFileDateCreate"/> are considered.
    /// The candidates are returned as a list in <see cref="OrphanFileCandidatesData"/>.
    /// </para>
    /// </summary>
    internal class GetOrphanCandidatesSameDirCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IOrphanFileRequestData, IOrphanFileCandidatesData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public GetOrphanCandidatesSameDirCmd(IUACConfig config, IOrphanFileRequestData data, IDatabaseAction<TDbContainer> db)
            : base(config, DocMgmtCommandIDs.STORLOC_EVAL, new ParameterValidatorBase<IOrphanFileRequestData>(), data, db)
        { }

        protected override IOrphanFileCandidatesData ExecuteDb()
        {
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
                throw new UserMessageException(new OrphanDocumentInvalid(orphanDoc.FilePath));
            }

            //--- The directory the file was in, with the separator, e.g. ...\Dir1\ for ...\Dir1\Dokument.pdf

            string sdirectory = orphanDoc.FilePath.Substring(0, orphanDoc.FilePath.Length - Path.GetFileName(orphanDoc.FilePath).Length);

            var res = Database.StorageLocationFiles
                    .Where(c => c.StorageLocationID == storloc.ID &&
                        c.FileDateCreate == orphanDoc.BeforeDeleteFileDateCreate!.Value &&
                        c.FilePath.StartsWith(sdirectory))
                    .ToList()
                    //--- only files directly in the directory, not in one of its subdirectories
                    .Where(c => c.FilePath.IndexOf(Path.DirectorySeparatorChar, sdirectory.Length) < 0)
                    .Select(c => new OrphanFileCandidateData(c.ID, c.FilePath, c.FileDateCreate,
                        c.FileDateModify, c.FileDateAccess, c.SizeBytes))
                    .ToList();

            // An empty list is returned, not an error, when no file matches.
            return new OrphanFileCandidatesData(res);
        }
    }
}
