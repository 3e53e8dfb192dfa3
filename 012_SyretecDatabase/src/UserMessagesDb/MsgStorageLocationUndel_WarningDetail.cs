/*
 * Bilingual message listing problems met while restoring a storage location. Each message in infos
 * becomes a UserMessageParameter, and the list, given a newline string, is the one argument that
 * fills {0}. A null infos makes Select throw ArgumentNullException before base runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Beim Wiederherstellen des Speicherorts sind die folgenden Probleme aufgetreten:\\n{0}")]
    [UserMessageInfoEn("During recration of the storage location the following problems have occurred:\\n{0}")]
    public sealed class MsgStorageLocationUndel_WarningDetail : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'MsgStorageLocationUndel_WarningDetail'.
        /// </summary>
        /// <param name="infos">The first parameter for the message.</param>
        public MsgStorageLocationUndel_WarningDetail(IEnumerable<UserMessage> infos) : base(new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
        {
        }

    }
}
