using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Used when the path may name either a directory or a file; the path fills {0}.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Das Verzeichnis oder die Datei {0} existiert nicht.")]
    [UserMessageInfoEn("The directory or file {0} doe not exist.")]
    public sealed class DirectoryOrFileDoesNotExist : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'DirectoryOrFileDoesNotExist'.
        /// </summary>
        /// <param name="path">The first parameter for the message.</param>
        public DirectoryOrFileDoesNotExist(string path) : base(path)
        {
        }



    }
}
