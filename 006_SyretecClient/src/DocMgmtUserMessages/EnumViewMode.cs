/*
 * Declares serializable UserMessage types for the Default, Classify and Detail view choices of a
 * document management menu. Each one gets its German and English caption from attributes.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.DocMgmtUserMessages
{
    /// <summary>
    /// Each type is sealed and adds no members, so the type itself selects the text.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Standard")]
    [UserMessageInfoEn("Default")]
    public sealed class CmdMenuDocMgmtViewDefault : UserMessage
    {
        public CmdMenuDocMgmtViewDefault() : base()
        {
        }
    }

    [Serializable]
    [UserMessageInfoDe("Klassifizieren")]
    [UserMessageInfoEn("Classify")]
    public sealed class CmdMenuDocMgmtViewClassify : UserMessage
    {
        public CmdMenuDocMgmtViewClassify() : base()
        {
        }
    }

    [Serializable]
    [UserMessageInfoDe("Detail")]
    [UserMessageInfoEn("Detail")]
    public sealed class CmdMenuDocMgmtViewDetail : UserMessage
    {
        public CmdMenuDocMgmtViewDetail() : base()
        {
        }
    }
}
