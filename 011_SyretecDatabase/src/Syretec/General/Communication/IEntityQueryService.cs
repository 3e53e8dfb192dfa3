namespace Syretec.General.Communication
{
    /// <summary>
    /// Service that answers entity queries: the entities a query selects, with the related
    /// entities the request names by path.
    /// </summary>
    public interface IEntityQueryService
    {
        IServerResponse<IEntityQueryResponse> QueryEntities(IClientRequest<IEntityQueryRequest> request);
    }
}
