using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Shows the splash screen of the client.
    /// </summary>
    public interface ISplashScreenFactory
    {
        /// <summary>
        /// Shows a new splash screen and returns at once; the caller closes it when the start is
        /// done.
        /// </summary>
        ISplashScreen ShowSplashScreen(ApplicationEvent evt);
    }
}
