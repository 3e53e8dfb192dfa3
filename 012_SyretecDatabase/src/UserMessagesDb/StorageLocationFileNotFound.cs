using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Reports a file within a storage location that does not exist; the path fills {0}.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Die Datei {0} existiert nicht")]
    [UserMessageInfoEn("The file {0} does not exist")]
    public sealed class StorageLocationFileNotFound : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'StorageLocationFileNotFound'.
        /// </summary>
        /// <param name="path">The first parameter for the message.</param>
        public StorageLocationFileNotFound(string path) : base(path)
        {
        }



    }
}
