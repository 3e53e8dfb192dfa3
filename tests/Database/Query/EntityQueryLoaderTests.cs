/*
 * Tests the generated entity query loaders against a fresh SQLite file in a temporary directory.
 * The constructor fills a container with the EF Core, SQLite and generated model and loader
 * registrations, creates the schema and stores one tenant. Each test then seeds rows through a
 * short-lived context, runs one loader through Load, and checks which related paths came back.
 * FindLoader picks the single loader for an entity name and query type name, New stamps seeded
 * entities with that tenant and the current time, and CreateDb opens a new context on the same
 * file for every use, so seeding and loading never share a change tracker.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.ChangeTracking;
using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.General.Communication;
using Syretec.General.Trace;

using Xunit;

namespace Syretec.Tests.Database.Query
{
    /// <summary>
    /// Runs the query loaders of part 013 against a SQLite file created from the EF model of part
    /// 014, with the loaders and the entity model taken from the container as the server fills it.
    /// </summary>
    public sealed class EntityQueryLoaderTests : IDisposable
    {
        /// <summary>
        /// Static, so every instance passes the same event to each container lookup.
        /// </summary>
        static readonly ApplicationEvent Evt = ApplicationEventFactory.Instance.NewEvent(nameof(EntityQueryLoaderTests));

        readonly string directory;
        readonly UnityContainerWrapper container;
        readonly IEntityModelDocMgmt model;
        /// <summary>
        /// Materialised once, so FindLoader and the registration test work on the same list of
        /// loader instances.
        /// </summary>
        readonly List<IEntityQueryLoader> loaders;
        /// <summary>
        /// ID of the only tenant the constructor stores; New writes it into every seeded entity.
        /// </summary>
        readonly long tenantId;

        public EntityQueryLoaderTests()
        {
            // xUnit creates a new class instance per test, so each test gets its own directory and
            // database file and never sees another test's rows.
            directory = Directory.CreateTempSubdirectory("syretec-query-").FullName;
            container = new UnityContainerWrapper();
            Reg_ServerEfcoreStandard.Register(container);
            Reg_DocMgmtServerSqlite.Register(container);
            Reg_DocMgmtGeneralDbGenerated.Register(container);
            Reg_DocMgmtServerDbGenerated.Register(container);
            model = container.GetObject<IEntityModelDocMgmt>(Evt);
            loaders = container.GetObject<IEnumerable<IEntityQueryLoader>>(Evt).ToList();

            using var db = CreateDb();
            // EnsureCreated builds the schema from the EF model on the empty file. CreateDb
            // switches foreign keys on, so seeded rows need a real tenant to point at, which is
            // stored next.
            db.Database.EnsureCreated();
            var tenant = new Tenant { DateCreate = DateTime.Now, DateModify = DateTime.Now, Description = "Test" };
            db.Tenants.Add(tenant);
            db.SaveChanges();
            // The ID is generated by the database and is only available after SaveChanges.
            tenantId = tenant.ID;
        }

        public void Dispose()
        {
            container.Dispose();
            // Pooled connections keep query.db open; clearing them first lets the recursive delete
            // remove the file.
            SqliteConnection.ClearAllPools();
            Directory.Delete(directory, true);
        }

        [Fact]
        public void OrganizationAllLoadsTheNamedPathsAndNoOther()
        {
            using (var db = CreateDb())
            {
                // Seeds one organization with one channel and one location through their join
                // entities. Only the channel path is requested later, so the location shows
                // whether unrequested paths stay unloaded.
                var channel = New(new CommunicationChannel { Name = "Phone", Definition = "+41 00", Type = CommunicationChannelType.Phone });
                var location = New(new Location { City = "Bern", Country = "CH" });
                var organization = New(new Organization { Name = "Syretec" });
                organization.CommunicationChannels = new List<Organization_CommunicationChannel> { New(new Organization_CommunicationChannel { CommunicationChannel = channel }) };
                organization.Locations = new List<Organization_Location> { New(new Organization_Location { Location = location }) };
                db.Organizations.Add(organization);
                db.SaveChanges();
            }

            // Requests Tenant and CommunicationChannels.CommunicationChannel; Locations is left
            // out on purpose.
            var result = Load(model.Organization.AllQuery,
                new EntityPathes<OrganizationPath>(c => c.Tenant, c => c.CommunicationChannels.CommunicationChannel));

            var loaded = Assert.IsType<Organization>(Assert.Single(result));
            Assert.Equal(tenantId, loaded.Tenant.ID);
            Assert.Equal("Phone", Assert.Single(loaded.CommunicationChannels).CommunicationChannel.Name);
            // A collection that was not loaded may be null or empty depending on how the entity
            // initialises it, so both count as not loaded.
            Assert.True(loaded.Locations == null || loaded.Locations.Count == 0);
        }

        [Fact]
        public void CategoryByParentIdReturnsTheChildrenWithoutTheParentPath()
        {
            long parentId;
            using (var db = CreateDb())
            {
                var parent = New(new Category { Name = "Parent" });
                db.Categories.Add(parent);
                // The child references the parent by navigation; "Other" has no parent and must
                // not be returned.
                db.Categories.Add(New(new Category { Name = "Child", Parent = parent }));
                db.Categories.Add(New(new Category { Name = "Other" }));
                db.SaveChanges();
                parentId = parent.ID;
            }

            // Only Tenant is requested, so Parent must stay null even though the parent row
            // exists. Load uses its own fresh context, so the seeded parent is not tracked there
            // and cannot fill the navigation on its own.
            var result = Load(model.Category.QueryTypes.ByParentID.CreateReferenceNullableQuery(new QPNullableID(parentId)),
                new EntityPathes<CategoryPath>(c => c.Tenant));

            var child = Assert.IsType<Category>(Assert.Single(result));
            Assert.Equal("Child", child.Name);
            Assert.NotNull(child.Tenant);
            Assert.Null(child.Parent);
        }

        [Fact]
        public void DeletedCategoriesStayOutOfTheCategoryQuery()
        {
            using (var db = CreateDb())
            {
                db.Categories.Add(New(new Category { Name = "Kept" }));
                // An archived category is a DeletedItem carrying the name and dates, referenced by
                // a DEL_Category row; OriginalID 99 points at no live row.
                var deletedItem = New(new DeletedItem { ItemName = "Gone", EntityTypeID = Category.ENTITY_NAME_ID, ItemDateCreate = DateTime.Now, ItemDateModify = DateTime.Now, ItemDateDelete = DateTime.Now });
                db.DEL_Category.Add(New(new DEL_Category { DeletedItem = deletedItem, OriginalID = 99 }));
                db.SaveChanges();
            }

            // Same data, two queries: the live query must return only "Kept", and the archive
            // query only the entry whose DeletedItem is then checked.
            var live = Load(model.Category.AllQuery, EntityPathes.Empty);
            var deleted = Load(model.DEL_Category.AllQuery, new EntityPathes<DEL_CategoryPath>(c => c.DeletedItem));

            Assert.Equal("Kept", Assert.IsType<Category>(Assert.Single(live)).Name);
            var gone = Assert.IsType<DEL_Category>(Assert.Single(deleted));
            Assert.Equal("Gone", gone.DeletedItem.ItemName);
        }

        [Fact]
        public void LoaderRefusesAQueryOfAnotherQueryType()
        {
            // The loader for the AllQuery type gets an ID query of the same entity and must throw
            // ArgumentException because the query types differ.
            var loader = FindLoader(Category.ENTITY_NAME, model.Category.AllQuery.QueryType.Name);
            using var db = CreateDb();

            Assert.Throws<ArgumentException>(() => loader.Load(db, model.Category.GetIdQuery(1), EntityPathes.Empty));
        }

        [Fact]
        public void EveryRegisteredLoaderBelongsToOneQueryTypeOfTheModel()
        {
            // For every loader, the query type looked up in the model by the loader's entity and
            // type name must come back with that same name.
            foreach (var loader in loaders)
                Assert.Equal(loader.QueryTypeName, model.GetEntityInfo(loader.EntityName).GetQueryTypeByName(loader.QueryTypeName).Name);
            // Entity name and query type name joined with a dot must be distinct across all
            // loaders, which is what lets FindLoader use Single.
            Assert.Equal(loaders.Count, loaders.Select(l => l.EntityName + "." + l.QueryTypeName).Distinct().Count());
        }

        /// <summary>
        /// Resolves the loader from the query's own type and runs it on a fresh context that is
        /// disposed once the list has been returned.
        /// </summary>
        IReadOnlyList<IEntity> Load(Syretec.Database.Model.Query.IEntityQuery query, EntityPathes pathes)
        {
            using var db = CreateDb();
            return FindLoader(query.QueryType.EntityName, query.QueryType.Name).Load(db, query, pathes);
        }

        IEntityQueryLoader FindLoader(string entityName, string queryTypeName)
        {
            // Single throws when no loader or more than one loader matches.
            return loaders.Single(l => l.EntityName == entityName && l.QueryTypeName == queryTypeName);
        }

        /// <summary>
        /// Sets the tenant and both dates in place and returns the same object, so it can wrap an
        /// object initializer inline.
        /// </summary>
        TEntity New<TEntity>(TEntity entity) where TEntity : IEntity
        {
            entity.TenantID = tenantId;
            entity.DateCreate = DateTime.Now;
            entity.DateModify = DateTime.Now;
            return entity;
        }

        TestDbContainer CreateDb()
        {
            // Every call opens a new context on the same file; the change log tracker factory and
            // configurator come from the container for the base constructor.
            return new TestDbContainer(Path.Combine(directory, "query.db"),
                container.GetObject<IEntityChangeLogTrackerFactory>(Evt),
                container.GetObject<IDbSpecificEntityConfigurator>(Evt));
        }

        /// <summary>
        /// The document management container of part 014 on a SQLite file of its own, so the test
        /// does not touch the database of the application.
        /// </summary>
        sealed class TestDbContainer : DbContainerDocMgmt, IDocMgmtDbContainerDefault
        {
            readonly string path;

            public TestDbContainer(string path, IEntityChangeLogTrackerFactory trackerFactory, IDbSpecificEntityConfigurator configurator)
                : base(trackerFactory, configurator)
            {
                this.path = path;
            }

            protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
            {
                // SQLite does not enforce foreign keys unless asked; ForeignKeys = true makes
                // seeding with a dangling reference fail.
                optionsBuilder.UseSqlite(new SqliteConnectionStringBuilder { DataSource = path, ForeignKeys = true }.ToString());
            }
        }
    }
}
