using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Database.DeletedItems;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.Server.Commands;
using Syretec.Server.Communication;

namespace Syretec.Database.Services
{
    /// <summary>
    /// Base of the services of a database server: each service method makes a command from the
    /// request data and runs it through the server action, which answers with a response; a failed
    /// command gives a failed response with its user message, never an exception.
    /// </summary>
    /// <typeparam name="TDbContainer">Database container of the commands.</typeparam>
    public abstract class DatabaseServiceBase<TDbContainer>
        where TDbContainer : class, IDbContainerDefault
    {
        private readonly Lazy<IServerAction> serverAction;
        private readonly Lazy<IDatabaseAction<TDbContainer>> databaseAction;

        protected DatabaseServiceBase(IUACConfig uacConfig, Lazy<IServerAction> serverAction, Lazy<IDatabaseAction<TDbContainer>> databaseAction,
                                      IEnumerable<IDeletedItemCommandFactory> commandFactories)
        {
            this.UACConfig = uacConfig;
            this.serverAction = serverAction ?? throw new ArgumentNullException(nameof(serverAction));
            this.databaseAction = databaseAction ?? throw new ArgumentNullException(nameof(databaseAction));
            // One factory per entity type; a second one for the same type is a fault of the
            // registration.
            this.DeletedItemCommandFactories = (commandFactories ?? Enumerable.Empty<IDeletedItemCommandFactory>())
                .ToDictionary(f => f.EntityID);
        }

        protected IUACConfig UACConfig { get; }

        protected IDatabaseAction<TDbContainer> DatabaseAction => this.databaseAction.Value;

        /// <summary>
        /// The factories of the recycle bin commands, by entity type ID.
        /// </summary>
        protected IReadOnlyDictionary<string, IDeletedItemCommandFactory> DeletedItemCommandFactories { get; }

        /// <summary>
        /// A command without parameter data (the request carries only session and event).
        /// </summary>
        protected IServerResponse<TResult> ExecuteDbAction<TResult>(string methodName, IClientRequestBase request, ServerCommandBase<NoData, TResult> command)
        {
            return this.serverAction.Value.Execute(methodName, request, command);
        }

        /// <summary>
        /// A command with a result.
        /// </summary>
        protected IServerResponse<TResult> ExecuteDbAction<TParameter, TResult>(string methodName, IClientRequest<TParameter> request, ServerCommandBase<TParameter, TResult> command)
        {
            return this.serverAction.Value.Execute(methodName, request, command);
        }

        /// <summary>
        /// A command without result: the response tells only whether it succeeded.
        /// </summary>
        protected IServerResponseBase ExecuteDbAction<TParameter>(string methodName, IClientRequest<TParameter> request, ServerCommandBase<TParameter, NoData> command)
        {
            return this.serverAction.Value.Execute(methodName, request, command);
        }

        /// <summary>
        /// A command that creates (or restores) an entity and returns its new ID.
        /// </summary>
        protected IServerResponse<IEntityCreatedData> ExecuteDbActionEntityCreate<TParameter>(string methodName, IClientRequest<TParameter> request,
                                                                                               ServerCommandBase<TParameter, long> command)
        {
            var response = this.serverAction.Value.Execute(methodName, request, command);
            IEntityCreatedData created = response.Result.Result == FunctionResult.Succeeded ? new EntityCreatedData(response.Data) : null;
            return new ServerResponse<IEntityCreatedData>(response.Result, created);
        }

        /// <summary>
        /// Deletes the recycle bin entries with the IDs of the request for good, one command per
        /// entry; the first failure ends the call and is the answer.
        /// </summary>
        protected IServerResponseBase DeleteFinalManyEntities(IClientRequest<IEntityDeleteManyData> request, string methodName,
                                                              Func<IEntityDeleteFinalData, IDatabaseAction<TDbContainer>, ServerCommandBase<IEntityDeleteFinalData, NoData>> createCommand)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (createCommand == null)
            {
                throw new ArgumentNullException(nameof(createCommand));
            }

            IServerResponseBase response = new ServerResponseBase(FunctionReturnValueExt.CreateReturnValueSucceeded());
            foreach (long id in request.Data?.IDs ?? Array.Empty<long>())
            {
                var deleteData = new EntityDeleteFinalData(false, id, null);
                var itemRequest = new ClientRequest<IEntityDeleteFinalData>(request.ApplicationEvent, request.SessionData, deleteData);
                response = this.ExecuteDbAction(methodName, itemRequest, createCommand(deleteData, this.DatabaseAction));
                if (response.Result.Result != FunctionResult.Succeeded)
                {
                    break;
                }
            }

            return response;
        }
    }
}
