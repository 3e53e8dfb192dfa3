namespace Syretec.Database.Commands.EntityQueryCmd
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Syretec.Database.Model;
    using Syretec.Database.Model.Path;
    using Syretec.Database.Model.Query;
    using Syretec.Database.Model.Reflection;
    using Syretec.General.Communication;
    using Syretec.General.Exceptions;
    using Syretec.General.UAC;
    using Syretec.Server.Commands;

    /// <summary>
    /// Answers one entity query: the query type is looked up in the entity model by entity and
    /// query type name, the loader registered for that pair reads the entities with the requested
    /// paths, and only the entities of tenants the user has access to are returned.
    /// </summary>
    internal class QueryCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityQueryRequest, IEntityQueryResponse>
        where TDbContainer : class, IDbContainerDefault
    {
        private readonly IEntityModel entityModel;
        private readonly IReadOnlyDictionary<string, IEntityQueryLoader> loaders;
        private readonly IEntityQueryResponseComposerFactory composerFactory;

        /// <param name="loaders">The loaders, by "EntityName.QueryTypeName".</param>
        public QueryCmd(IUACConfig uacConfig, IEntityQueryRequest data, IDatabaseAction<TDbContainer> db,
                        IEntityModel entityModel, IReadOnlyDictionary<string, IEntityQueryLoader> loaders,
                        IEntityQueryResponseComposerFactory composerFactory)
            : base(uacConfig, StandardCommandIDs.RELOAD, new ParameterValidatorBase<IEntityQueryRequest>(), data, db)
        {
            this.entityModel = entityModel ?? throw new ArgumentNullException(nameof(entityModel));
            this.loaders = loaders ?? throw new ArgumentNullException(nameof(loaders));
            this.composerFactory = composerFactory ?? throw new ArgumentNullException(nameof(composerFactory));
        }

        /// <summary>
        /// Key of a loader in the dictionary the command gets.
        /// </summary>
        public static string GetLoaderKey(string entityName, string queryTypeName)
        {
            return entityName + "." + queryTypeName;
        }

        protected override IEntityQueryResponse ExecuteDb()
        {
            IEntityQueryInfo info = this.ParameterValue.QueryInfo;

            IEntityInfo entityInfo = this.entityModel.GetEntityInfo(info.EntityName);
            IEntityQueryType queryType = entityInfo.GetQueryTypeByName(info.QueryTypeName);
            IEntityQuery query = queryType.CreateQuery(info.ParameterValue);

            if (!this.loaders.TryGetValue(GetLoaderKey(info.EntityName, info.QueryTypeName), out IEntityQueryLoader loader))
            {
                throw new FatalErrorException($"Für die Query {info.EntityName}.{info.QueryTypeName} ist kein Loader registriert");
            }

            var pathes = new EntityPathes(this.ParameterValue.Pathes ?? Array.Empty<string>());
            var entities = loader.Load(this.Database, query, pathes)
                                 .Where(e => this.UserAccessControl.HasTenantAccess(e.TenantID))
                                 .ToList();

            IEntityQueryResponseComposer composer = this.composerFactory.CreateComposer();
            foreach (var entity in entities)
            {
                composer.AddEntity(entity);
            }

            composer.AddEntityQueryResult(info, entities.Select(e => e.ID));
            return composer.QueryResponse;
        }
    }
}
