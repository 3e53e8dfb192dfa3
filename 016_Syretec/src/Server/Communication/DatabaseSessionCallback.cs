/*
 * Passes server-side notifications on to the session service callback. Changed entities and
 * requests to close a client go to the matching asynchronous handlers. The class registers itself
 * as the IDatabaseSessionCallbackContract singleton.
 */
using Syretec.Client.Communication;
using Syretec.Composition;
using Syretec.General.Communication;
using System;

namespace Syretec.Server.Communication
{
    [ContainerRegistrationInfoClass]
    internal class DatabaseSessionCallback : IDatabaseSessionCallbackContract
    {
        private readonly Lazy<ISessionServiceCallbackDatabase> sessionServiceCallback;

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterSingletonWithInterface<IDatabaseSessionCallbackContract, DatabaseSessionCallback>();
        }

        public DatabaseSessionCallback(Lazy<ISessionServiceCallbackDatabase> sessionServiceCallback)
        {
            this.sessionServiceCallback = sessionServiceCallback;
        }

        public void EntitiesChanged(IServerRequest<IEntityChangeLogListData> request)
        {
            // Whatever the handler returns is ignored, so this method does not wait for it; the
            // Lazy resolves the callback on first use.
            sessionServiceCallback.Value.OnEntitiesChangedAsync(request);
        }

        public void OnRequestClose(IServerRequest<IRequestCloseClientData> requestCloseClient)
        {
            sessionServiceCallback.Value.OnRequestCloseAsync(requestCloseClient);
        }
    }
}
