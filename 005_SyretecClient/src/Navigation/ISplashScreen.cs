namespace Syretec.Client.Navigation
{
    /// <summary>
    /// A splash screen that is shown while the client starts.
    /// </summary>
    public interface ISplashScreen
    {
        /// <summary>
        /// Closes the splash screen; a second call does nothing.
        /// </summary>
        void Close();
    }
}
