/*
 * Tests the server's SQLite database through the `IDbManager` and container factory resolved from
 * a container filled by two registration classes. The constructor opens one db container only to
 * learn the file path, then deletes the file. Each test therefore creates the database itself via
 * `CreateDatabase`. `Dispose` deletes the file again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Xunit;

namespace Syretec.Tests.Database
{
    /// <summary>
    /// The SQLite database of the server, with the database manager and the container factory
    /// from the container as Reg_ServerEfcoreStandard and Reg_DocMgmtServerSqlite fill it. Every
    /// test starts without a database file.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class DatabaseTests : IDisposable
    {
        /// <summary>
        /// Disposed in `Dispose` after the database file is removed.
        /// </summary>
        private readonly UnityContainerWrapper container = new();
        private readonly IDbManager dbManager;
        private readonly IDbContainerFactory<IDocMgmtDbContainerDefault> factory;
        /// <summary>
        /// Taken from the connection's `DataSource`, so the tests delete exactly the file the
        /// factory's containers use.
        /// </summary>
        private readonly string databasePath;

        public DatabaseTests()
        {
            ApplicationEvent evt = ApplicationEventFactory.Instance.NewEvent(nameof(DatabaseTests));
            Reg_ServerEfcoreStandard.Register(container);
            Reg_DocMgmtServerSqlite.Register(container);
            dbManager = container.GetObject<IDbManager>(evt);
            factory = container.GetObject<IDbContainerFactory<IDocMgmtDbContainerDefault>>(evt);
            // The cast relies on the factory's containers being EF Core `DbContext`s. This context
            // is opened only to read the path.
            using (var db = (DbContext)factory.CreateDbContainer())
            {
                databasePath = db.Database.GetDbConnection().DataSource;
            }
            File.Delete(databasePath);
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the file open. Clearing the pools first ensures
            // no connection holds it when it is deleted.
            SqliteConnection.ClearAllPools();
            File.Delete(databasePath);
            container.Dispose();
        }

        [Fact]
        public void CreateDatabase_MakesTheFile_ASecondCallIsRefused()
        {
            Assert.False(dbManager.ExistsDatabase());

            dbManager.CreateDatabase();

            Assert.True(dbManager.ExistsDatabase());
            // A second creation on an existing file throws `FatalErrorException`.
            Assert.Throws<FatalErrorException>(() => dbManager.CreateDatabase());
        }

        [Fact]
        public void Category_WrittenThroughOneContainer_ReadsBackFromANewContainer()
        {
            dbManager.CreateDatabase();
            long tenantId;
            long categoryId;
            // The tenant is saved first so its generated `ID` is set before the category, which
            // needs a `TenantID`, is added.
            using (IDocMgmtDbContainerDefault db = factory.CreateDbContainer())
            {
                var tenant = new Tenant { Description = "Mandant" };
                db.Tenants.Add(tenant);
                db.SaveChanges();
                tenantId = tenant.ID;
                var category = new Category { TenantID = tenantId, Name = "Rechnungen", Description = "Eingangsrechnungen" };
                db.Categories.Add(category);
                db.SaveChanges();
                categoryId = category.ID;
            }

            // A new container has no tracked entities, so these values are read from the database
            // file and not from the first context's change tracker.
            using (IDocMgmtDbContainerDefault db = factory.CreateDbContainer())
            {
                Category category = db.Categories.Single(c => c.ID == categoryId);
                Assert.Equal("Rechnungen", category.Name);
                Assert.Equal("Eingangsrechnungen", category.Description);
                Assert.Equal(tenantId, category.TenantID);
                Assert.Null(category.ParentID);
            }
        }

        [Fact]
        public void Template_HasTheTablesColumnsAndForeignKeysOfTheModel()
        {
            dbManager.CreateDatabase();
            string createScript;
            using (var db = (DbContext)factory.CreateDbContainer())
            {
                // The script is built from the EF model alone. Running it in an in-memory database
                // gives the schema to compare against the file `CreateDatabase` produced.
                createScript = db.Database.GenerateCreateScript();
            }

            // This in-memory database exists only while this connection stays open.
            using var modelDb = new SqliteConnection("Data Source=:memory:");
            modelDb.Open();
            using (SqliteCommand create = modelDb.CreateCommand())
            {
                create.CommandText = createScript;
                create.ExecuteNonQuery();
            }
            // Opened read-only so the comparison cannot change the created file.
            using var templateDb = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = databasePath, Mode = SqliteOpenMode.ReadOnly }.ToString());
            templateDb.Open();

            Assert.Equal(DescribeSchema(modelDb), DescribeSchema(templateDb));
        }

        [Fact]
        public void Row_WithAForeignKeyToNoRow_IsRefused()
        {
            dbManager.CreateDatabase();
            using IDocMgmtDbContainerDefault db = factory.CreateDbContainer();
            var tenant = new Tenant { Description = "Mandant" };
            db.Tenants.Add(tenant);
            db.SaveChanges();

            // The database is fresh and holds no category yet, so `ParentID` 4711 points to no
            // row. `SaveChanges` must fail with `DbUpdateException`.
            db.Categories.Add(new Category { TenantID = tenant.ID, Name = "Waise", ParentID = 4711 });

            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        }

        [Fact]
        public void ForeignKeyReferenceCount_CountsRowsOfOtherTables_NotChildCategories()
        {
            dbManager.CreateDatabase();
            using IDocMgmtDbContainerDefault db = factory.CreateDbContainer();
            var tenant = new Tenant { Description = "Mandant" };
            db.Tenants.Add(tenant);
            db.SaveChanges();
            var category = new Category { TenantID = tenant.ID, Name = "Verträge" };
            db.Categories.Add(category);
            db.SaveChanges();
            // The category is now referenced twice: by the child category "Miete" through
            // `ParentID`, and by the filter's `DocumentFilter_Category` row.
            db.Categories.Add(new Category { TenantID = tenant.ID, Name = "Miete", ParentID = category.ID });
            db.DocumentFilters.Add(new DocumentFilter
            {
                TenantID = tenant.ID,
                Name = "Verträge",
                Categories = [new DocumentFilter_Category { TenantID = tenant.ID, CategoryID = category.ID }]
            });
            db.SaveChanges();

            int count = db.GetForeignKeyReferenceCount(ApplicationEventFactory.Instance.NewEvent(nameof(DatabaseTests)), category);

            // Only the filter link is counted; the child category's self-reference is not.
            Assert.Equal(1, count);
        }

        /// <summary>
        /// One line per column (table, name, type, NOT NULL, key position) and per foreign key
        /// (table, column, referenced table and column, delete rule), sorted.
        /// </summary>
        private static List<string> DescribeSchema(SqliteConnection connection)
        {
            var lines = new List<string>();
            using SqliteCommand command = connection.CreateCommand();
            command.CommandText =
                "SELECT 'column ' || m.name || '.' || c.name || ' ' || c.type || ' notnull=' || c.\"notnull\" || ' pk=' || c.pk " +
                "FROM sqlite_master m JOIN pragma_table_info(m.name) c " +
                "WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite_%' " +
                "UNION ALL " +
                "SELECT 'foreign key ' || m.name || '.' || f.\"from\" || ' -> ' || f.\"table\" || '.' || f.\"to\" || ' on delete ' || f.on_delete " +
                "FROM sqlite_master m JOIN pragma_foreign_key_list(m.name) f " +
                "WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite_%'";
            using SqliteDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                lines.Add(reader.GetString(0));
            }
            // Ordinal sorting makes the result independent of the order in which tables and
            // columns were created.
            lines.Sort(StringComparer.Ordinal);
            return lines;
        }
    }
}
