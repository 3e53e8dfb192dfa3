using System;
using Syretec.General.Trace;

namespace Syretec.Database
{
    /// <summary>
    /// Runs a piece of work on a new database container: the container is created for the call
    /// and disposed after it, the call is traced with the tracer and method of the caller, and what
    /// the work saved is reported to the open sessions.
    /// </summary>
    /// <typeparam name="TDbContainer">Database container the work gets.</typeparam>
    public interface IDatabaseAction<out TDbContainer>
    {
        /// <param name="tracer">Tracer of the calling assembly.</param>
        /// <param name="callingClass">Class that calls.</param>
        /// <param name="evt">Event of the call.</param>
        /// <param name="methodName">Method that calls, for the trace.</param>
        /// <param name="sessionId">Session the work runs for; -1 when it runs for the server itself.</param>
        /// <param name="action">The work.</param>
        void Execute(IAssemblyTracer tracer, Type callingClass, ApplicationEvent evt, string methodName, long sessionId, Action<TDbContainer> action);

        /// <inheritdoc cref="Execute(IAssemblyTracer, Type, ApplicationEvent, string, long, Action{TDbContainer})"/>
        /// <returns>What the work returns.</returns>
        TResult Execute<TResult>(IAssemblyTracer tracer, Type callingClass, ApplicationEvent evt, string methodName, long sessionId, Func<TDbContainer, TResult> action);
    }
}
