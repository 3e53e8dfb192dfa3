/*
 * Keeps a list of in-process server sessions under one lock, and hands out session ids, finds an
 * open session by id and token, sends entity changes to every open client, and closes all
 * sessions. Every read or write of the list happens while holding syncRoot. The change broadcast
 * and the close-all copy the open sessions under the lock and then call them outside it, so client
 * callbacks and Close never run while the lock is held. Closed sessions stay in the list until the
 * next AddSession removes them, which is why every reader filters on IsOpen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Syretec.Database.Communication;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Trace;

namespace Syretec.Server.Communication
{
    /// <summary>
    /// Keeps the sessions of an in-process database server. A closed session is no longer found and
    /// is dropped when the next one is added.
    /// </summary>
    public class SessionManagerDatabaseBase<TSession, TCallback> : ISessionManagerDatabaseBase<TCallback>
        where TSession : InProcServSessionBase<TCallback>
        where TCallback : IDatabaseSessionCallbackContract
    {
        private readonly object syncRoot = new object();
        private readonly List<TSession> sessions = new List<TSession>();
        private long lastId;

        public long CreateNewId()
        {
            // Atomic, so ids are unique across threads without the lock; lastId starts at 0, so
            // the first id is 1.
            return Interlocked.Increment(ref this.lastId);
        }

        public void AddSession(TSession session)
        {
            if (session == null)
            {
                throw new ArgumentNullException(nameof(session));
            }

            lock (this.syncRoot)
            {
                // Closed sessions are pruned only here, on the next add.
                this.sessions.RemoveAll(s => !s.IsOpen);
                this.sessions.Add(session);
            }
        }

        public IReadOnlyList<IServerSession> Sessions
        {
            get
            {
                lock (this.syncRoot)
                {
                    // Returns a copy, so callers can enumerate it without the lock, but it does
                    // not follow later adds or closes.
                    return this.sessions.Where(s => s.IsOpen).ToList();
                }
            }
        }

        public IServerSession GetOpenSession(ISessionData sessionData)
        {
            if (sessionData == null)
            {
                // A missing session data object is reported as session 0 not being open, rather
                // than as a null argument.
                throw new UserMessageException(new SessionNotOpen(0));
            }

            lock (this.syncRoot)
            {
                // A session whose id matches but whose token does not is treated the same as one
                // that is not open.
                return this.sessions.FirstOrDefault(s => s.IsOpen && s.ID == sessionData.SessionID && s.Token == sessionData.Token)
                    ?? throw new UserMessageException(new SessionNotOpen(sessionData.SessionID));
            }
        }

        /// <summary>
        /// Sends the change lists to the client of every open session through its callback. A
        /// client that fails is traced and the others are still told.
        /// </summary>
        public void EntitiesChanged(ApplicationEvent evt, IEntityChangeLogListData changes)
        {
            if (changes == null)
            {
                throw new ArgumentNullException(nameof(changes));
            }

            List<TSession> open;
            lock (this.syncRoot)
            {
                // Snapshot under the lock; a slow or failing client callback then cannot block
                // AddSession or GetOpenSession.
                open = this.sessions.Where(s => s.IsOpen).ToList();
            }

            foreach (var session in open)
            {
                try
                {
                    session.Callback.EntitiesChanged(new ServerRequest<IEntityChangeLogListData>(evt, changes));
                }
                catch (Exception ex)
                {
                    Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(EntitiesChanged)), ex);
                }
            }
        }

        public void CloseAllSessions(ApplicationEvent evt)
        {
            List<TSession> open;
            lock (this.syncRoot)
            {
                open = this.sessions.Where(s => s.IsOpen).ToList();
                // The list is emptied before the sessions are closed, so GetOpenSession already
                // fails for them while they close.
                this.sessions.Clear();
            }

            foreach (var session in open)
            {
                session.Close(evt);
            }
        }

        private static readonly Type ThisClass = typeof(SessionManagerDatabaseBase<TSession, TCallback>);
    }
}
