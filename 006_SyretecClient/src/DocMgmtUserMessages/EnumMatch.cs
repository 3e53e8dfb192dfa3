/*
 * Declares three serializable UserMessage types that name match outcomes: a match, absence from
 * the file system and absence from the storage location. Each sets its German and English text
 * through attributes and has no behavior of its own.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.DocMgmtUserMessages
{
    [Serializable]
    [UserMessageInfoDe("Übereinstimmung")]
    [UserMessageInfoEn("Match")]
    public sealed class EnumMatchOk : UserMessage
    {
        public EnumMatchOk() : base()
        {
        }
    }

    [Serializable]
    [UserMessageInfoDe("Nicht im Dateisystem")]
    [UserMessageInfoEn("Not in file system")]
    public sealed class EnumMatchNoFileSystem : UserMessage
    {
        public EnumMatchNoFileSystem() : base()
        {
        }
    }

    [Serializable]
    [UserMessageInfoDe("Nicht im Suchordner")]
    [UserMessageInfoEn("Not in storage location")]
    public sealed class EnumMatchNoStorageLocation : UserMessage
    {
        public EnumMatchNoStorageLocation() : base()
        {
        }
    }
}
