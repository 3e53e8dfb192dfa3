using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Syretec.Database;

/// <summary>
/// SQLite part of the model. SQLite has no row version type of its own, so RowVersion is an
/// ordinary number that the container counts up on every change; as concurrency token it makes an
/// update fail when the row was changed in between.
/// </summary>
internal class DbSpecificEntityConfiguratorSqlite : IDbSpecificEntityConfigurator
{
    public void Configure<TEntity>(EntityTypeBuilder<TEntity> entityConfig)
        where TEntity : class, IEntity
    {
        entityConfig.Property<long>(nameof(IEntity.RowVersion)).IsConcurrencyToken();
    }
}
