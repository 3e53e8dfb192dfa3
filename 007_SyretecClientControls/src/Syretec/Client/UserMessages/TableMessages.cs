/*
 * Defines the serializable user messages the tables show for their row counts, plus the file
 * label, each with its English and German text in attributes. The counts come in three separate
 * classes (none, one, many), so whoever builds the message picks the class that fits the number.
 * The filtered forms also carry the total. The constructor arguments go to the base in the order
 * of the text placeholders.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Texts of the tables of the controls: the number of rows and the kinds of files.
    /// </summary>
    [Serializable]
    [UserMessageInfoEn("No entries")]
    [UserMessageInfoDe("Keine Einträge")]
    public sealed class TableNumEntriesNone : UserMessage
    {
        public TableNumEntriesNone() : base() { }
    }

    [Serializable]
    [UserMessageInfoEn("1 entry")]
    [UserMessageInfoDe("1 Eintrag")]
    public sealed class TableNumEntriesOne : UserMessage
    {
        public TableNumEntriesOne() : base() { }
    }

    [Serializable]
    [UserMessageInfoEn("{0} entries")]
    [UserMessageInfoDe("{0} Einträge")]
    public sealed class TableNumEntries : UserMessage
    {
        public TableNumEntries(int count) : base(count) { }
    }

    [Serializable]
    [UserMessageInfoEn("No entry of {0} selectable")]
    [UserMessageInfoDe("Kein Eintrag von {0} auswählbar")]
    public sealed class TableNumEntriesFilteredNone : UserMessage
    {
        /// <summary>
        /// Only the total is passed, since the count of zero is part of the text itself.
        /// </summary>
        public TableNumEntriesFilteredNone(int countTotal) : base(countTotal) { }
    }

    [Serializable]
    [UserMessageInfoEn("1 entry of {0} selectable")]
    [UserMessageInfoDe("1 Eintrag von {0} auswählbar")]
    public sealed class TableNumEntriesFilteredOne : UserMessage
    {
        /// <summary>
        /// Only the total is passed, since the count of one is part of the text itself.
        /// </summary>
        public TableNumEntriesFilteredOne(int countTotal) : base(countTotal) { }
    }

    [Serializable]
    [UserMessageInfoEn("{0} entries of {1} selectable")]
    [UserMessageInfoDe("{0} Einträge von {1} auswählbar")]
    public sealed class TableNumEntriesFiltered : UserMessage
    {
        /// <summary>
        /// The arguments follow the placeholder order: for 3 of 10 rows, count is 3 for {0} and
        /// countTotal is 10 for {1}.
        /// </summary>
        public TableNumEntriesFiltered(int count, int countTotal) : base(count, countTotal) { }
    }

    [Serializable]
    [UserMessageInfoEn("File")]
    [UserMessageInfoDe("Datei")]
    public sealed class LblFile : UserMessage
    {
        public LblFile() : base() { }
    }
}
