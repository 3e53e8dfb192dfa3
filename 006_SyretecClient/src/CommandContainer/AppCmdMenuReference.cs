namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Place of a command in a menu or tool bar: the menu, the section of the menu, and the
    /// position within the section.
    /// </summary>
    public sealed class AppCmdMenuReference
    {
        public AppCmdMenuReference(string menuName, string sectionName, int y)
        {
            MenuName = menuName;
            SectionName = sectionName;
            Y = y;
        }

        public string MenuName { get; }

        public string SectionName { get; }

        /// <summary>
        /// Position within the section; lower values come first.
        /// </summary>
        public int Y { get; }
    }
}
