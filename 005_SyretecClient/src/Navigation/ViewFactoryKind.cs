namespace Syretec.Client.Navigation
{
    /// <summary>
    /// What a view factory builds.
    /// </summary>
    public enum ViewFactoryKind
    {
        /// <summary>
        /// A window.
        /// </summary>
        Window,

        /// <summary>
        /// A control shown in a view area or in a window of its own.
        /// </summary>
        Control,

        /// <summary>
        /// A control that is part of another view.
        /// </summary>
        SimpleControl,
    }
}
