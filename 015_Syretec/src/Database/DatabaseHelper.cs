/*
 * Holds the file names of the SQLite database and its empty template, and builds the database path
 * under the local application data folder.
 */
using System.IO;
using Syretec.General.Info;

namespace Syretec.Database;

internal static class DatabaseHelper
{
    public const string DATABASE_NAME = "filemanager.db";
    public const string DATABASE_EMPTY_NAME = "filemanager-empty.db";
    public static string GetDatabasePath()
    {
        return Path.Combine(ApplicationInfo.Instance.DirectoryLocalApplicationData.FullName, DATABASE_NAME);
    }
}
