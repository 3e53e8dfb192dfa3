using System;
using System.Threading;
using System.Threading.Tasks;

namespace Syretec.Client.Threading
{
    /// <summary>
    /// Runs work on the thread that created the dispatcher. The synchronization context of that
    /// thread is taken at construction; a thread without one (a worker or a test) runs the work
    /// directly on the calling thread.
    /// </summary>
    public sealed class CreationThreadDispatcher
    {
        private readonly SynchronizationContext context;
        private readonly int creationThreadId;

        public CreationThreadDispatcher()
        {
            context = SynchronizationContext.Current;
            creationThreadId = Environment.CurrentManagedThreadId;
        }

        /// <summary>
        /// True when the caller already runs where the work belongs.
        /// </summary>
        public bool CheckAccess()
            => context == null || Environment.CurrentManagedThreadId == creationThreadId;

        /// <summary>
        /// Runs the asynchronous work on the creation thread; the returned task ends with the
        /// work and carries its exception.
        /// </summary>
        public Task InvokeAsync(Func<Task> work)
        {
            if (work == null)
                throw new ArgumentNullException(nameof(work));

            if (CheckAccess())
                return work();

            var completion = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
            context.Post(async _ =>
            {
                try
                {
                    await work().ConfigureAwait(true);
                    completion.SetResult(null);
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            }, null);
            return completion.Task;
        }

        /// <summary>
        /// Runs the work on the creation thread.
        /// </summary>
        public Task InvokeAsync(Action work)
        {
            if (work == null)
                throw new ArgumentNullException(nameof(work));

            return InvokeAsync(() =>
            {
                work();
                return Task.CompletedTask;
            });
        }
    }
}
