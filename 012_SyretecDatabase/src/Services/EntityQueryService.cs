using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Database.Commands.EntityQueryCmd;
using Syretec.Database.Model;
using Syretec.Database.Model.Reflection;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.Server.Communication;

namespace Syretec.Database.Services
{
    /// <summary>
    /// Entity query service of the database server: every request runs as a query command through
    /// the server action, for the user of the session the request names.
    /// </summary>
    public class EntityQueryService : IEntityQueryService
    {
        private readonly IUACConfig uacConfig;
        private readonly Lazy<IServerAction> serverAction;
        private readonly Lazy<IDatabaseAction<IDbContainerDefault>> databaseAction;
        private readonly IEntityModel entityModel;
        private readonly IReadOnlyDictionary<string, IEntityQueryLoader> loaders;
        private readonly IEntityQueryResponseComposerFactory composerFactory;

        public EntityQueryService(IUACConfig uacConfig, Lazy<IServerAction> serverAction, Lazy<IDatabaseAction<IDbContainerDefault>> databaseAction,
                                  IEntityModel entityModel, IEnumerable<IEntityQueryLoader> loaders, IEntityQueryResponseComposerFactory composerFactory)
        {
            this.uacConfig = uacConfig;
            this.serverAction = serverAction ?? throw new ArgumentNullException(nameof(serverAction));
            this.databaseAction = databaseAction ?? throw new ArgumentNullException(nameof(databaseAction));
            this.entityModel = entityModel ?? throw new ArgumentNullException(nameof(entityModel));
            // One loader per entity and query type; a second one for the same pair is a fault of
            // the registration.
            this.loaders = (loaders ?? Enumerable.Empty<IEntityQueryLoader>())
                .ToDictionary(l => QueryCmd<IDbContainerDefault>.GetLoaderKey(l.EntityName, l.QueryTypeName));
            this.composerFactory = composerFactory ?? throw new ArgumentNullException(nameof(composerFactory));
        }

        public IServerResponse<IEntityQueryResponse> QueryEntities(IClientRequest<IEntityQueryRequest> request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var cmd = new QueryCmd<IDbContainerDefault>(this.uacConfig, request.Data, this.databaseAction.Value,
                                                        this.entityModel, this.loaders, this.composerFactory);
            return this.serverAction.Value.Execute(nameof(QueryEntities), request, cmd);
        }
    }
}
