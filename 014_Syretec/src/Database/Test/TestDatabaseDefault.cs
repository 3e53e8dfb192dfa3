using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.General.Exceptions;
using Syretec.General.Trace;

namespace Syretec.Database.Test
{
    /// <summary>
    /// Self test of a database container: <see cref="Execute"/> writes test rows through new
    /// containers (<see cref="Test"/>) and then removes all rows again (<see cref="ClearAllTables"/>).
    /// Derived classes add the tests and tables of their application. Meant for an empty test
    /// database only: it empties every table.
    /// </summary>
    public class TestDatabaseDefault<TDbContext> where TDbContext : DbContainerDefault, new()
    {
        private static readonly Type ThisClass = typeof(TestDatabaseDefault<TDbContext>);

        /// <summary>
        /// Runs the tests; the tables are emptied afterwards even when a test fails.
        /// </summary>
        public void Execute(ApplicationEvent evt)
        {
            TraceMethodRef method = new(this, ThisClass, nameof(Execute));
            Exception? exc = null;

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);
                try
                {
                    Test(evt, method);
                }
                finally
                {
                    using TDbContext db = new();
                    ClearAllTables(evt, method, db);
                }
            }
            catch (Exception exception)
            {
                exc = exception;
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, exc);
            }
        }

        /// <summary>
        /// Tests of the default tables: a tenant and a recycle bin entry are written and read back
        /// through a new container.
        /// </summary>
        protected virtual void Test(ApplicationEvent evt, TraceMethodRef method)
        {
            long tenantId;
            long deletedItemId;
            using (TDbContext db = new())
            {
                Tenant tenant = new() { Description = "Test Mandant" };
                db.Tenants.Add(tenant);
                db.SaveChanges();
                tenantId = tenant.ID;

                DeletedItem deletedItem = new() { TenantID = tenantId, ItemName = "Test", ItemDateDelete = DateTime.Now };
                db.DeletedItems.Add(deletedItem);
                db.SaveChanges();
                deletedItemId = deletedItem.ID;
            }

            using (TDbContext db = new())
            {
                if (!db.Tenants.Any(t => t.ID == tenantId) || !db.DeletedItems.Any(d => d.ID == deletedItemId && d.TenantID == tenantId))
                {
                    throw new FatalErrorException("Mandant oder gelöschtes Element wurde nicht gespeichert");
                }
            }
            Tracer.Instance.TraceInfo(evt, method, $"Mandant {tenantId} und gelöschtes Element {deletedItemId} gespeichert");
        }

        /// <summary>
        /// Empties the default tables: the recycle bin entries first, then the tenants every other
        /// row belongs to.
        /// </summary>
        protected virtual void ClearAllTables(ApplicationEvent evt, TraceMethodRef method, TDbContext db)
        {
            ClearTable<DeletedItem>(evt, method, db);
            ClearTable<Tenant>(evt, method, db);
        }

        /// <summary>
        /// Deletes every row of the table of <typeparamref name="TEntity"/> at once in the database.
        /// </summary>
        protected void ClearTable<TEntity>(ApplicationEvent evt, TraceMethodRef method, TDbContext db) where TEntity : class
        {
            int count = db.Set<TEntity>().ExecuteDelete();
            Tracer.Instance.TraceInfo(evt, method, $"{count} Zeilen aus {typeof(TEntity).Name} gelöscht");
        }
    }
}
