using System;
using System.Windows;

namespace Syretec.Client.Resources
{
    /// <summary>
    ///  Keys do not start with GeneralIconKeys to avoid confusion with the names of the actual icons.
    /// </summary>
    static public class DocMgmtIconKeys
    {
        /// <summary>
        /// This must stay above SplashScreenBackground. Static initializers run in textual order,
        /// so a field declared later would still be null when that key is built.
        /// </summary>
        static private readonly Type ThisClass = typeof(DocMgmtIconKeys);

        /// <summary>
        /// These return the StandardIconKeys objects themselves, so a lookup through either class
        /// finds the same resource.
        /// </summary>
        static public ComponentResourceKey MatchOk { get; } = StandardIconKeys.Ok;

        static public ComponentResourceKey MatchNotInStorageLocation { get; } = StandardIconKeys.Delete;

        static public ComponentResourceKey MatchNotInFileSystem { get; } = StandardIconKeys.DeleteRed;

        static public ComponentResourceKey SplashScreenBackground { get; } = new ComponentResourceKey(ThisClass, nameof(SplashScreenBackground));
    }
}
