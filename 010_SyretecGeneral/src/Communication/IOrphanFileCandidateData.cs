/*
 * Read-only candidate for an orphan file: its file ID and path, the file's create, modify and
 * access times, and its size.
 */
using System;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrphanFileCandidateData"/>.
    /// </summary>
    public interface IOrphanFileCandidateData
    {
        long FileID { get; }

        string FilePath { get; }

        /// <summary>
        /// Three timestamps are kept apart so each can be shown or compared by itself.
        /// </summary>
        DateTime FileDateCreate { get; }

        DateTime FileDateModify { get; }

        DateTime FileDateAccess { get; }

        /// <summary>
        /// Held as a long byte count.
        /// </summary>
        long SizeBytes { get; }
    }
}
