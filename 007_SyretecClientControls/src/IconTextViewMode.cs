namespace Syretec.Client.Controls
{
    /// <summary>
    /// What a value descriptor view shows of a value: its icon, its text or both.
    /// </summary>
    public enum IconTextViewMode
    {
        /// <summary>
        /// Icon followed by the text.
        /// </summary>
        ICONTEXT = 0,

        /// <summary>
        /// The icon alone; the text is the tool tip.
        /// </summary>
        Icon = 1,

        /// <summary>
        /// The text alone.
        /// </summary>
        TextOnly = 2,

        /// <summary>
        /// The text alone (the name some views use for TextOnly).
        /// </summary>
        DisplayTextOnly = TextOnly,
    }
}
