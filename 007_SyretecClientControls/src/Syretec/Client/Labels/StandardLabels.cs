/*
 * Gives the standard controls their label for discarding all changes as a user message with
 * English and German text; each read of the property builds a new instance.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.Labels
{
    /// <summary>
    /// Labels the standard controls show.
    /// </summary>
    public static class StandardLabels
    {
        public static UserMessage LblDiscardAllChanges => new LblDiscardAllChanges();
    }

    [Serializable]
    [UserMessageInfoEn("Discard all changes")]
    [UserMessageInfoDe("Alle Änderungen verwerfen")]
    public sealed class LblDiscardAllChanges : UserMessage
    {
        public LblDiscardAllChanges() : base() { }
    }
}
