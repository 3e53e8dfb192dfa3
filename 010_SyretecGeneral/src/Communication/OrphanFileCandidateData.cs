/*
 * Immutable description of one orphan file candidate: its file ID, recorded path, creation,
 * modification and access times, and size in bytes.
 */
using System;

namespace Syretec.General.Communication
{
    public class OrphanFileCandidateData : IOrphanFileCandidateData
    {
        public OrphanFileCandidateData(
            long fileId,
            string filePath,
            DateTime fileDateCreate,
            DateTime fileDateModify,
            DateTime fileDataAccess,
            long sizeBytes)
        {
            FileID = fileId;
            FilePath = filePath;
            FileDateCreate = fileDateCreate;
            FileDateModify = fileDateModify;
            // Filled from the fileDataAccess argument, the third date passed to the constructor.
            FileDateAccess = fileDataAccess;
            SizeBytes = sizeBytes;
        }

        public long FileID { get; }

        public string FilePath { get; }

        public DateTime FileDateCreate { get; }

        public DateTime FileDateModify { get; }

        public DateTime FileDateAccess { get; }

        public long SizeBytes { get; }
    }
}
