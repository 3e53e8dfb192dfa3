using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Rejects a storage location that overlaps one already defined; {0} is the path of the
    /// existing location.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Ein überlappender Speicherort {0} wurde bereits definiert.")]
    [UserMessageInfoEn("An overlapping storage location {0} has already been defined.")]
    public sealed class StorageLocationOverlap : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'StorageLocationOverlap'.
        /// </summary>
        /// <param name="path">The first parameter for the message.</param>
        public StorageLocationOverlap(string path) : base(path)
        {
        }



    }
}
