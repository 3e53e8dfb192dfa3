using System.Collections.Generic;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;

namespace Syretec.Database.Model
{
    /// <summary>
    /// Loads the entities of one query type from the database container. Every loader is registered
    /// under this interface, so a query service finds the loader of a request by EntityName and
    /// QueryTypeName among all registered loaders.
    /// </summary>
    public interface IEntityQueryLoader
    {
        /// <summary>
        /// Name of the entity the loader reads.
        /// </summary>
        string EntityName { get; }

        /// <summary>
        /// Name of the query type whose condition the loader applies.
        /// </summary>
        string QueryTypeName { get; }

        /// <summary>
        /// Reads the entities the query selects, with the related entities named by the paths.
        /// </summary>
        /// <param name="container">Open database container; it must be of the container type of the loader.</param>
        /// <param name="query">Query of the query type of this loader with its parameter value.</param>
        /// <param name="pathes">Navigation paths to load with each entity, null for none.</param>
        /// <returns>The selected entities.</returns>
        IReadOnlyList<IEntity> Load(IDbContainerDefault container, IEntityQuery query, EntityPathes pathes);
    }
}
