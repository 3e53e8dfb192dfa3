using System;
using Syretec.Database;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;

namespace Syretec.Server.Commands
{
    /// <summary>
    /// Helpers for the database commands.
    /// </summary>
    public static class DatabaseCommandExt
    {
        /// <summary>
        /// Starts a list of navigation paths to load with an entity; the lambda gets the path
        /// entity of the entity that is loaded (e.g. DocumentFilterPath for a DocumentFilter).
        /// </summary>
        public static EntityPathSelection Path<TDbContainer, TParameter, TResult>(this DatabaseCommandBase<TDbContainer, TParameter, TResult> command,
                                                                                 Func<dynamic, EntityPathInfo> path)
            where TDbContainer : class, IDbContainerDefault
        {
            return new EntityPathSelection().Path(path);
        }
    }
}
