/*
 * Checks for and creates the SQLite database file under local application data.
 */
using Syretec.Composition;
using System.IO;
using Syretec.General.Exceptions;
using System.Reflection;

namespace Syretec.Database;


[ContainerRegistrationInfoClass]
internal class DbManagerDocMgmtSqLite : IDbManager
{
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        c.RegisterSingletonWithInterface<IDbManager, DbManagerDocMgmtSqLite>();
    }


    public void CreateDatabase()
    {
        string dbPath = DatabaseHelper.GetDatabasePath();
        // Creating over an existing file raises a fatal error, so callers can check ExistsDatabase
        // first.
        if (File.Exists((dbPath)))
        {
            throw new FatalErrorException($"Datenbank {dbPath} existiert bereits");
        }
        using Stream? stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Syretec."+DatabaseHelper.DATABASE_EMPTY_NAME)!;
        // Copies the template into a new file at the database path; both streams are disposed when
        // the method returns.
        using var fileStream = File.Create(dbPath);
        stream.CopyTo(fileStream);
    }

    public bool ExistsDatabase()
    {
        return File.Exists(DatabaseHelper.GetDatabasePath());
    }
}
