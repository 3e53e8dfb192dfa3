using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// A restore warning: the storage location refers to a file type that has since been deleted;
    /// the id fills {0}.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Der Dateityp {0}, auf den verwiesen wrid, wurde inzwischen gelöscht")]
    [UserMessageInfoEn("The referenced file type {0} has beed deleted in the meantime")]
    public sealed class MsgStorageLocationUndel_FileTypeWasDeleted : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'MsgStorageLocationUndel_FileTypeWasDeleted'.
        /// </summary>
        /// <param name="id">The first parameter for the message.</param>
        public MsgStorageLocationUndel_FileTypeWasDeleted(long id) : base(id)
        {
        }



    }
}
