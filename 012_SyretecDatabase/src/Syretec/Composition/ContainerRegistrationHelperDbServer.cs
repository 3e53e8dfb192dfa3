using System;
using Syretec.Database.DeletedItems;

namespace Syretec.Composition
{
    /// <summary>
    /// Extension methods to register the parts of a database server in the generic container.
    /// </summary>
    public static class ContainerRegistrationHelperDbServer
    {
        /// <summary>
        /// Registers the factory as a singleton under <see cref="IDeletedItemCommandFactory"/>, named
        /// after the entity type ID, so a service gets all of them as
        /// IEnumerable&lt;IDeletedItemCommandFactory&gt;.
        /// </summary>
        public static void RegisterDeletedItemCommandFactory<TFactory>(this IGenericRegistrationContainer c, string entityId)
            where TFactory : IDeletedItemCommandFactory
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));
            if (string.IsNullOrEmpty(entityId))
                throw new ArgumentNullException(nameof(entityId));
            c.RegisterSingletonWithInterface<IDeletedItemCommandFactory, TFactory>(entityId);
        }
    }
}
