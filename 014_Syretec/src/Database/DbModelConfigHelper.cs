using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Syretec.Database.Entities;

namespace Syretec.Database
{
    /// <summary>
    /// Settings shared by the entity configurations of the database containers.
    /// </summary>
    public static class DbModelConfigHelper
    {
        #region CONST

        /// <summary>
        /// Column sizes of Name and Description, the limits the client checks as well.
        /// </summary>
        public const int NAME_LENGTH        = 300;
        public const int DESCRIPTION_LENGTH = 1000;

        #endregion

        #region METHODS

        /// <summary>
        /// Tenant link defaults of a tenant-owned entity: the key ID, and TenantID as required
        /// foreign key to the tenant. A tenant is never deleted while rows belong to it, so the
        /// link does not cascade.
        /// </summary>
        public static void ConfigureDefaultWithTenantLink<TEntity>(EntityTypeBuilder<TEntity> entityConfig)
            where TEntity : class, IEntity
        {
            entityConfig.HasKey(nameof(IEntity.ID));
            entityConfig.HasOne(typeof(Tenant), nameof(IEntityWithTenantLink.Tenant))
                        .WithMany()
                        .HasForeignKey(nameof(IEntity.TenantID))
                        .OnDelete(DeleteBehavior.NoAction);
        }

        /// <summary>
        /// Defaults of a DEL_ archive entity: the tenant link defaults, and DeletedItemID as
        /// required foreign key to its recycle bin entry. Removing the entry removes the archive
        /// row with it, which is how an item is deleted for good.
        /// </summary>
        public static void ConfigureDefaultDeleted<TEntity>(EntityTypeBuilder<TEntity> entityConfig)
            where TEntity : class, IEntity
        {
            ConfigureDefaultWithTenantLink(entityConfig);
            entityConfig.HasOne(typeof(DeletedItem), nameof(DEL_Category.DeletedItem))
                        .WithMany()
                        .HasForeignKey(nameof(DEL_Category.DeletedItemID))
                        .OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// Reference from the entity to another one through the foreign key
        /// <paramref name="foreignKey"/>, without a collection on the other side. A nullable key
        /// makes the link optional.
        /// </summary>
        public static void ConfigureLink<TEntity, TRelated>(EntityTypeBuilder<TEntity> entityConfig,
                                                            Expression<Func<TEntity, TRelated>> navigation,
                                                            Expression<Func<TEntity, object>> foreignKey,
                                                            DeleteBehavior deleteBehavior)
            where TEntity : class
            where TRelated : class
        {
            entityConfig.HasOne(navigation)
                        .WithMany()
                        .HasForeignKey(foreignKey)
                        .OnDelete(deleteBehavior);
        }

        /// <summary>
        /// Collection of rows that belong to the entity: each row points back through
        /// <paramref name="backReference"/> and <paramref name="foreignKey"/>. The rows belong to
        /// their owner, so deleting the owner deletes them.
        /// </summary>
        public static void ConfigureInverseLink<TEntity, TChild>(EntityTypeBuilder<TEntity> entityConfig,
                                                                 Expression<Func<TEntity, IEnumerable<TChild>>> collection,
                                                                 Expression<Func<TChild, TEntity>> backReference,
                                                                 Expression<Func<TChild, object>> foreignKey)
            where TEntity : class
            where TChild : class
        {
            entityConfig.HasMany(collection)
                        .WithOne(backReference)
                        .HasForeignKey(foreignKey)
                        .OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// Name column of at most <see cref="NAME_LENGTH"/> characters. Whether a name is required
        /// is left to the caller.
        /// </summary>
        public static PropertyBuilder<string> ConfigureName<TEntity>(EntityTypeBuilder<TEntity> entityConfig, Expression<Func<TEntity, string>> name)
            where TEntity : class
        {
            return entityConfig.Property(name).HasMaxLength(NAME_LENGTH);
        }

        /// <summary>
        /// Optional description column of at most <see cref="DESCRIPTION_LENGTH"/> characters.
        /// </summary>
        public static PropertyBuilder<string> ConfigureDescription<TEntity>(EntityTypeBuilder<TEntity> entityConfig, Expression<Func<TEntity, string>> description)
            where TEntity : class
        {
            return entityConfig.Property(description).HasMaxLength(DESCRIPTION_LENGTH);
        }

        #endregion
    }
}
