namespace Syretec.General.Communication
{
    /// <summary>
    /// Checks of the responses of server functions.
    /// </summary>
    public static class ServerResponseExt
    {
        /// <summary>
        /// Throws the failure of the response as a <see cref="Exceptions.FunctionFailedException"/>
        /// carrying the message of the server; a response that succeeded is handed back.
        /// </summary>
        public static TResponse ThrowExceptionOnFailed<TResponse>(this TResponse response)
            where TResponse : IServerResponseBase
        {
            if (response == null)
                throw new System.ArgumentNullException(nameof(response));

            response.Result.ThrowExceptionOnFailed();
            return response;
        }
    }
}
