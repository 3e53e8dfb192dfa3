using System;
using Syretec.Database.Model;

namespace Syretec.Composition
{
    /// <summary>
    /// Extension methods to register the EF Core query loaders in the generic container.
    /// </summary>
    public static class ContainerRegistrationHelperEfcore
    {
        /// <summary>
        /// Registers the loader as a singleton under <see cref="IEntityQueryLoader"/>, named after
        /// the entity and the query type, so each pair has its own instance; a query service gets
        /// all of them as IEnumerable&lt;IEntityQueryLoader&gt;.
        /// </summary>
        /// <typeparam name="TEntityQueryLoader">Loader class</typeparam>
        /// <param name="c">Container</param>
        /// <param name="entityName">Entity name, the same as the loader passes to its base</param>
        /// <param name="queryTypeName">Query type name, the same as the loader passes to its base</param>
        public static void RegisterEntityQueryLoader<TEntityQueryLoader>(this IGenericRegistrationContainer c, string entityName, string queryTypeName)
            where TEntityQueryLoader : IEntityQueryLoader
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));
            if (entityName == null)
                throw new ArgumentNullException(nameof(entityName));
            if (queryTypeName == null)
                throw new ArgumentNullException(nameof(queryTypeName));
            c.RegisterSingletonWithInterface<IEntityQueryLoader, TEntityQueryLoader>(entityName + "." + queryTypeName);
        }
    }
}
