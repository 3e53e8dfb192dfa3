using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Reports that the directory at {0} already exists.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Das Verzeichnis {0} gibt es schon")]
    [UserMessageInfoEn("The directory {0} already exists")]
    public sealed class OrphanDirectoryExists : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'OrphanDirectoryExists'.
        /// </summary>
        /// <param name="path">The first parameter for the message.</param>
        public OrphanDirectoryExists(string path) : base(path)
        {
        }



    }
}
