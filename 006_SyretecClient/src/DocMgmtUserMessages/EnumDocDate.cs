/*
 * Declares the four serializable label messages that DocumentDateTypeMap attaches to its document
 * date kinds. Each class adds no members and carries its German and English text in
 * UserMessageInfo attributes.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.DocMgmtUserMessages
{
    [Serializable]
    [UserMessageInfoDe("Dokument")]
    [UserMessageInfoEn("Document")]
    public sealed class EnumDocDateDocument : UserMessage
    {
        public EnumDocDateDocument() : base()
        {
        }
    }

    /// <summary>
    /// The next three messages label the file-system timestamps that DocumentDateTypeMap lists
    /// after the document date.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Anlegen der Datei")]
    [UserMessageInfoEn("File create")]
    public sealed class EnumDocDateFileCreated : UserMessage
    {
        public EnumDocDateFileCreated() : base()
        {
        }
    }

    [Serializable]
    [UserMessageInfoDe("Ändern der Datei")]
    [UserMessageInfoEn("File modify")]
    public sealed class EnumDocDateFileModified : UserMessage
    {
        public EnumDocDateFileModified() : base()
        {
        }
    }

    [Serializable]
    [UserMessageInfoDe("Zugriff auf die Datei")]
    [UserMessageInfoEn("File access")]
    public sealed class EnumDocDateFileAccessed : UserMessage
    {
        public EnumDocDateFileAccessed() : base()
        {
        }
    }
}
