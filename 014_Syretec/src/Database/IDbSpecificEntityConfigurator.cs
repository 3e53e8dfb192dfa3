using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Syretec.Database
{
    /// <summary>
    /// The part of the model that depends on the database product. It is applied last to every
    /// entity type, after the general settings, so it may change them.
    /// </summary>
    public interface IDbSpecificEntityConfigurator
    {
        void Configure<TEntity>(EntityTypeBuilder<TEntity> entityConfig)
            where TEntity : class, IEntity;
    }
}
