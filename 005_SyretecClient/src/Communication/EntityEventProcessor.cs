using System;
using System.Threading.Tasks;
using Syretec.Composition;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// Hands the change reports of the server to the parts of the client that hold entities. A
    /// report without changes is dropped; a failing subscriber is traced and does not keep the
    /// others from their update.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class EntityEventProcessor : IEntityEventProcessor
    {
        private static readonly Type ThisClass = typeof(EntityEventProcessor);

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterSingletonWithInterface<IEntityEventProcessor, EntityEventProcessor>();
        }

        /// <summary>
        /// Raised once per change report that holds changes.
        /// </summary>
        public event EventHandler<EntitiesChangedEventArgs> EntitiesChanged;

        public Task ProcessEntitiesChangedAsync(ApplicationEvent evt, IEntityChangeLogListData changes)
        {
            if (changes?.ChangeLogs == null || changes.ChangeLogs.Count == 0)
                return Task.CompletedTask;

            var args = new EntitiesChangedEventArgs(evt, changes);
            var handlers = EntitiesChanged;
            if (handlers == null)
                return Task.CompletedTask;

            foreach (EventHandler<EntitiesChangedEventArgs> handler in handlers.GetInvocationList())
            {
                try
                {
                    handler(this, args);
                }
                catch (Exception ex)
                {
                    Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(ProcessEntitiesChangedAsync)), ex);
                }
            }
            return Task.CompletedTask;
        }
    }
}
