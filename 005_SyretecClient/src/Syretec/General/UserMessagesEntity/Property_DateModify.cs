using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UserMessagesEntity
{
    /// <summary>
    /// Label of the property DateModify, the time an entry was last changed.
    /// </summary>
    [UserMessageInfoDe("Geändert am")]
    [UserMessageInfoEn("Modified on")]
    [EntityUserMessage(PropertyName = "DateModify")]
    [Serializable]
    public sealed class Property_DateModify : UserMessage
    {
        public Property_DateModify()
            : base()
        {
        }
    }
}
