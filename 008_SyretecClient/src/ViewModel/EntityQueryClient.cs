using System;
using System.Threading.Tasks;
using Syretec.Client.Communication;
using Syretec.Client.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Runs the entity queries of the view models on the server, through the entity query service
    /// of the session, and hands back the entities of the answer.
    /// </summary>
    internal static class EntityQueryClient
    {
        /// <summary>
        /// Runs the query of the given type and parameter; the answer brings the entities of the
        /// pathes along.
        /// </summary>
        public static async Task<EntityDataSet> QueryAsync(ApplicationEvent evt, IEntityQueryType queryType, object parameterValue, EntityPathes pathes)
        {
            if (queryType == null)
            {
                throw new ArgumentNullException(nameof(queryType));
            }

            var request = new EntityQueryRequest(queryType, parameterValue, pathes ?? EntityPathes.Empty);
            IServerResponse<IEntityQueryResponse> response = await UIData.ServerSession
                .CallServiceAsync<IEntityQueryService, IEntityQueryRequest, IEntityQueryResponse>(evt, (s, r) => s.QueryEntities(r), request)
                .ConfigureAwait(true);
            response.Result.ThrowExceptionOnFailed();

            return EntityDataSet.FromResponse(response.Data, request.QueryInfo);
        }

        /// <summary>
        /// Loads the entity of the given name and ID with the entities of the pathes.
        /// </summary>
        public static Task<EntityDataSet> QueryByIDAsync(ApplicationEvent evt, string entityName, long id, EntityPathes pathes)
        {
            IEntityInfo entityInfo = UIData.Container.GetObject<IEntityModel>(evt).GetEntityInfo(entityName);
            IEntityQuery query = entityInfo.GetIdQuery(id);
            return QueryAsync(evt, query.QueryType, query.ParameterValue, pathes);
        }
    }
}
