using Syretec.General.Messages;

namespace Syretec.Client.View
{
    /// <summary>
    /// Describes one open view: its type, the parameter it was opened with, and the title and
    /// icon it shows.
    /// </summary>
    public interface IViewInfo
    {
        /// <summary>
        /// Identity of the view for as long as it is open.
        /// </summary>
        UniqueID ViewID { get; }

        IViewTypeInfo ViewTypeInfo { get; }

        /// <summary>
        /// The parameter the view was opened with.
        /// </summary>
        object Parameter { get; }

        /// <summary>
        /// Title of the view; the name of the view type unless the view factory names another.
        /// </summary>
        UserMessage Title { get; }

        /// <summary>
        /// Icon shown beside the title; null for none.
        /// </summary>
        IIconDefinition TitleIcon { get; }
    }
}
