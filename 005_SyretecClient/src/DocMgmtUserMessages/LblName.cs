using System;
using Syretec.General.Messages;

namespace Syretec.Client.DocMgmtUserMessages
{
    /// <summary>
    /// Header of a column that shows the name of an entry.
    /// </summary>
    [Serializable()]
    [UserMessageInfoDe("Name")]
    [UserMessageInfoEn("Name")]
    public sealed class LblName : UserMessage
    {
        public LblName() { }
    }
}
