using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Reports a missing storage location directory; the path fills {0}.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Das Verzeichnis {0} existiert nicht")]
    [UserMessageInfoEn("The directory {0} does not exsit")]
    public sealed class StorageLocationDirectoryNotFound : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'StorageLocationDirectoryNotFound'.
        /// </summary>
        /// <param name="path">The first parameter for the message.</param>
        public StorageLocationDirectoryNotFound(string path) : base(path)
        {
        }



    }
}
