using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Reports a missing directory; the path fills {0}. This is a separate message type from
    /// StorageLocationDirectoryNotFound.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Das Verzeichnis {0} existiert nicht.")]
    [UserMessageInfoEn("The directory {0} does not exist.")]
    public sealed class DirectoryDoesNotExist : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'DirectoryDoesNotExist'.
        /// </summary>
        /// <param name="path">The first parameter for the message.</param>
        public DirectoryDoesNotExist(string path) : base(path)
        {
        }



    }
}
