using System;
using System.Linq;
using System.Threading;
using Syretec.Database.ChangeTracking;
using Syretec.Database.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.Database.UserMessagesDb;

namespace Syretec.Database.Composition
{
    /// <summary>
    /// Database action of a server whose sessions are kept by <typeparamref name="TCallback"/>
    /// session manager: every call gets a new container from the factory, which is disposed when
    /// the call ends. Work for a session runs only while that session is open; the server itself
    /// (session -1) may always run. What the work saved is reported to the open sessions, in
    /// numbered change lists.
    /// </summary>
    /// <typeparam name="TCallback">Callback contract of the sessions.</typeparam>
    /// <typeparam name="TDbContainer">Database container the work gets.</typeparam>
    public class GenericDatabaseAction<TCallback, TDbContainer> : IDatabaseAction<TDbContainer>
        where TDbContainer : class, IDbContainerBase
    {
        private readonly Lazy<ISessionManagerDatabaseBase<TCallback>> sessionManager;
        private readonly Lazy<IDbContainerFactory<TDbContainer>> containerFactory;
        private long lastChangeListId;

        public GenericDatabaseAction(Lazy<ISessionManagerDatabaseBase<TCallback>> sessionManager, Lazy<IDbContainerFactory<TDbContainer>> containerFactory)
        {
            this.sessionManager = sessionManager ?? throw new ArgumentNullException(nameof(sessionManager));
            this.containerFactory = containerFactory ?? throw new ArgumentNullException(nameof(containerFactory));
        }

        public void Execute(IAssemblyTracer tracer, Type callingClass, ApplicationEvent evt, string methodName, long sessionId, Action<TDbContainer> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            this.Execute<object>(tracer, callingClass, evt, methodName, sessionId, db =>
            {
                action(db);
                return null;
            });
        }

        public TResult Execute<TResult>(IAssemblyTracer tracer, Type callingClass, ApplicationEvent evt, string methodName, long sessionId, Func<TDbContainer, TResult> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            tracer ??= Tracer.Instance;
            var method = new TraceMethodRef(callingClass ?? ThisClass, methodName ?? nameof(Execute));
            Exception resultEx = null;
            tracer.TraceBeginFct(evt, method);
            try
            {
                this.EnforceSessionOpen(sessionId);

                using (TDbContainer db = this.containerFactory.Value.CreateDbContainer())
                {
                    TResult result = action(db);
                    this.ReportChanges(evt, db);
                    return result;
                }
            }
            catch (Exception ex)
            {
                resultEx = ex;
                throw;
            }
            finally
            {
                tracer.TraceEndFct(evt, method, resultEx);
            }
        }

        /// <summary>
        /// Hands what the work saved to the session manager, which tells the clients; work that
        /// saved nothing is not reported.
        /// </summary>
        private void ReportChanges(ApplicationEvent evt, TDbContainer db)
        {
            IEntityChangeLogTracker tracker = (db as DbContainerDefault)?.ChangeLogTracker;
            if (tracker == null || tracker.SavedChanges.Count == 0)
            {
                return;
            }

            this.sessionManager.Value.EntitiesChanged(evt, tracker.CreateChangeLogList(Interlocked.Increment(ref this.lastChangeListId)));
        }

        private void EnforceSessionOpen(long sessionId)
        {
            if (sessionId < 0)
            {
                return;
            }

            if (!this.sessionManager.Value.Sessions.Any(s => s.ID == sessionId && s.IsOpen))
            {
                throw new UserMessageException(new SessionNotOpen(sessionId));
            }
        }

        private static readonly Type ThisClass = typeof(GenericDatabaseAction<TCallback, TDbContainer>);
    }
}
