using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Syretec.Database.ChangeTracking;
using Syretec.Database.Entities;
using Syretec.General.Trace;

namespace Syretec.Database
{
    /// <summary>
    /// Base of the EF Core database containers: the tables every application has (tenants and
    /// recycle bin entries), the bookkeeping columns of the entities, which SaveChanges fills in,
    /// and the record of what was saved. The database product comes in through the derived class
    /// (OnConfiguring) and the <see cref="IDbSpecificEntityConfigurator"/>.
    /// </summary>
    public abstract class DbContainerDefault : DbContext
    {
        private static readonly Type ThisClass = typeof(DbContainerDefault);

        private static readonly MethodInfo CountReferencingRowsMethod
            = ThisClass.GetMethod(nameof(CountReferencingRows), BindingFlags.Instance | BindingFlags.NonPublic);

        private readonly IDbSpecificEntityConfigurator dbSpecificConfig;

        #region CONSTRUCTORS

        protected DbContainerDefault(IEntityChangeLogTrackerFactory trackerFactory, IDbSpecificEntityConfigurator dbSpecificConfig)
        {
            ArgumentNullException.ThrowIfNull(trackerFactory);
            ArgumentNullException.ThrowIfNull(dbSpecificConfig);

            this.dbSpecificConfig = dbSpecificConfig;
            ChangeLogTracker = trackerFactory.CreateTracker();
        }

        #endregion

        #region PROPERTIES

        public DbSet<Tenant> Tenants { get; set; }
        public DbSet<DeletedItem> DeletedItems { get; set; }

        /// <summary>
        /// What this container has saved so far.
        /// </summary>
        public IEntityChangeLogTracker ChangeLogTracker { get; }

        #endregion

        #region METHODS

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            ConfigureTenant(modelBuilder.Entity<Tenant>());
            ConfigureDeletedItem(modelBuilder.Entity<DeletedItem>());
        }

        protected void ConfigureTenant(EntityTypeBuilder<Tenant> entityConfig)
        {
            entityConfig.HasKey(t => t.ID);
            // A tenant's TenantID is its own ID and no column of its own.
            entityConfig.Ignore(t => t.TenantID);
            DbModelConfigHelper.ConfigureDescription(entityConfig, t => t.Description);
            ConfigureEntityDbSpecific(entityConfig);
        }

        protected void ConfigureDeletedItem(EntityTypeBuilder<DeletedItem> entityConfig)
        {
            DbModelConfigHelper.ConfigureDefaultWithTenantLink(entityConfig);
            // Name and description are copies of those of the deleted item and fit the same
            // columns.
            DbModelConfigHelper.ConfigureName(entityConfig, d => d.ItemName);
            DbModelConfigHelper.ConfigureDescription(entityConfig, d => d.ItemDescription);
            ConfigureEntityDbSpecific(entityConfig);
        }

        /// <summary>
        /// The last step of every entity configuration: the settings of the database product.
        /// </summary>
        protected void ConfigureEntityDbSpecific<TEntity>(EntityTypeBuilder<TEntity> entityConfig)
            where TEntity : class, IEntity
        {
            dbSpecificConfig.Configure(entityConfig);
        }

        /// <summary>
        /// Fills in the bookkeeping columns before writing: a new row gets DateCreate (unless it
        /// carries one) and DateModify, a changed row a new DateModify and the next RowVersion.
        /// </summary>
        public override int SaveChanges(bool acceptAllChangesOnSuccess)
        {
            PrepareSaveChanges();
            int result = base.SaveChanges(acceptAllChangesOnSuccess);
            ChangeLogTracker.ChangesSaved();
            return result;
        }

        public override async Task<int> SaveChangesAsync(bool acceptAllChangesOnSuccess, CancellationToken cancellationToken = default)
        {
            PrepareSaveChanges();
            int result = await base.SaveChangesAsync(acceptAllChangesOnSuccess, cancellationToken).ConfigureAwait(false);
            ChangeLogTracker.ChangesSaved();
            return result;
        }

        private void PrepareSaveChanges()
        {
            ChangeTracker.DetectChanges();

            DateTime now = DateTime.Now;
            foreach (EntityEntry entry in ChangeTracker.Entries())
            {
                if (entry.Entity is not IEntity entity)
                {
                    continue;
                }
                if (entry.State == EntityState.Added)
                {
                    if (entity.DateCreate == default)
                    {
                        entity.DateCreate = now;
                    }
                    entity.DateModify = now;
                }
                else if (entry.State == EntityState.Modified)
                {
                    entity.DateModify = now;
                    entity.RowVersion++;
                }
            }

            ChangeLogTracker.TrackChanges(ChangeTracker.Entries());
        }

        /// <summary>
        /// Counts the stored rows of other tables whose foreign keys point at
        /// <paramref name="entity"/>. References between rows of the same table, such as the
        /// children of a category, are not counted: the commands handle those themselves. Nor are
        /// the rows the entity owns (a cascading link, e.g. the categories of a document), which
        /// go with it, nor the row the entity itself refers to when that row points back at it
        /// (the file of a document).
        /// </summary>
        public int GetForeignKeyReferenceCount<TEntity>(ApplicationEvent evt, TEntity entity)
            where TEntity : class, IEntity
        {
            ArgumentNullException.ThrowIfNull(entity);

            IEntityType entityType = Model.FindEntityType(entity.GetType())
                ?? throw new ArgumentException($"{entity.GetType().Name} ist keine Entity dieses Datenbank-Containers", nameof(entity));

            int count = 0;
            foreach (IForeignKey foreignKey in entityType.GetReferencingForeignKeys())
            {
                if (foreignKey.DeclaringEntityType == entityType || foreignKey.DeleteBehavior == DeleteBehavior.Cascade)
                {
                    continue;
                }
                // The ID of the row of the referencing table that the entity points at, if any.
                long? partnerID = entityType.GetForeignKeys()
                                            .Where(fk => fk.PrincipalEntityType == foreignKey.DeclaringEntityType)
                                            .Select(fk => (long?)fk.Properties[0].PropertyInfo.GetValue(entity))
                                            .FirstOrDefault(id => id != null);
                count += (int)CountReferencingRowsMethod.MakeGenericMethod(foreignKey.DeclaringEntityType.ClrType)
                                                        .Invoke(this, [foreignKey.Properties[0].PropertyInfo, entity.ID, partnerID]);
            }

            Tracer.Instance.TraceInfo(evt, new TraceMethodRef(this, ThisClass, nameof(GetForeignKeyReferenceCount)),
                                      $"{entity.EntityName} {entity.ID}: {count} Referenzen");
            return count;
        }

        /// <summary>
        /// Number of rows of <typeparamref name="TDependent"/> whose foreign key
        /// <paramref name="foreignKey"/> holds <paramref name="principalID"/>, without the row with
        /// the ID <paramref name="excludedID"/>. The IDs go into the query as parameters.
        /// </summary>
        private int CountReferencingRows<TDependent>(PropertyInfo foreignKey, long principalID, long? excludedID)
            where TDependent : class
        {
            var principal = new PrincipalKey { ID = principalID, ExcludedID = excludedID ?? 0 };
            ParameterExpression row = Expression.Parameter(typeof(TDependent), "row");
            Expression key = Expression.Convert(Expression.Property(Expression.Constant(principal), nameof(PrincipalKey.ID)), foreignKey.PropertyType);
            Expression condition = Expression.Equal(Expression.Property(row, foreignKey), key);
            if (excludedID != null)
            {
                Expression excluded = Expression.Property(Expression.Constant(principal), nameof(PrincipalKey.ExcludedID));
                condition = Expression.AndAlso(condition, Expression.NotEqual(Expression.Property(row, nameof(IEntity.ID)), excluded));
            }

            return Set<TDependent>().Count(Expression.Lambda<Func<TDependent, bool>>(condition, row));
        }

        private sealed class PrincipalKey
        {
            public long ID { get; set; }

            public long ExcludedID { get; set; }
        }

        #endregion
    }
}
