using Syretec.Client.Communication;
using Syretec.Client.Composition;
using Syretec.Client.Navigation;

namespace Syretec.Client.UIUtil
{
    /// <summary>
    /// Short access to the objects of <see cref="UIData"/> that commands use most, for files that
    /// import this class statically.
    /// </summary>
    public static class UIUtilGlobal
    {
        /// <summary>
        /// The session through which every call to the server runs.
        /// </summary>
        public static IServerSession ServerSession => UIData.ServerSession;

        /// <summary>
        /// Opens views and asks the user questions.
        /// </summary>
        public static INavigationService Navigation => UIData.Navigation;
    }
}
