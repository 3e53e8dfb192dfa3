using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

namespace Syretec.Tests.Database
{
    /// <summary>
    /// The database file lies under LocalApplicationData (DatabaseHelper.GetDatabasePath), which
    /// the program reads once. On Linux that folder follows XDG_DATA_HOME: before any test runs it
    /// is pointed at a temporary folder, so no test touches the user's own data.
    /// </summary>
    internal static class DatabaseTestEnvironment
    {
        [ModuleInitializer]
        internal static void UseTemporaryDataFolder()
        {
            string folder = Directory.CreateTempSubdirectory("syretec-tests-").FullName;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            AppDomain.CurrentDomain.ProcessExit += (sender, args) =>
            {
                try
                {
                    Directory.Delete(folder, true);
                }
                catch (IOException)
                {
                    // A file still open at exit stays behind in the temporary folder.
                }
            };
        }
    }

    /// <summary>
    /// Tests that use the one database file of the process; they must not run at the same time.
    /// </summary>
    [CollectionDefinition(nameof(DatabaseFileCollection), DisableParallelization = true)]
    public class DatabaseFileCollection
    {
    }
}
