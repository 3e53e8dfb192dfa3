using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Question asked before all entries of a list are deleted for good.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Wollen Sie wirklich alle Einträge löschen?")]
    [UserMessageInfoEnAttribute("Do you really want to delete all entries?")]
    public sealed class AskReallyDeleteAllEntries : UserMessage
    {
        public AskReallyDeleteAllEntries() : base() { }
    }
}
