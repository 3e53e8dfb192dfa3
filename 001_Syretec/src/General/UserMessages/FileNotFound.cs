/*
 * Shows the missing file's name in a serializable user message; the constructor passes
 * ex?.FileName, so a null exception passes null as the single parameter.
 */
using Syretec.General.Messages;
using System;
using System.IO;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Die Datei {0} konnte nicht gefunden werden.")]
    [UserMessageInfoEn("The file {0} could not be found.")]
    public sealed class FileNotFound : UserMessage
    {
        public FileNotFound(FileNotFoundException ex)
            : base(ex?.FileName)
        {
        }
    }
}
