using System;
using System.Threading;
using System.Threading.Tasks;

namespace Syretec.Client.Threading
{
    /// <summary>
    /// Runs one task at a time: starting a task cancels the one still running and waits for it to
    /// end, so the work of the last start is the one that counts, e.g. reloading a view after each
    /// change of a value.
    /// </summary>
    public sealed class SingleTaskExecutor
    {
        private CancellationTokenSource currentCancellation;
        private Task currentTask = Task.CompletedTask;

        /// <summary>
        /// Cancels the task still running, waits for it and then runs the given one with a token
        /// that the next start cancels. A task that ends by its cancellation ends quietly.
        /// </summary>
        public async Task ExecuteAsync(Func<CancellationToken, Task> taskFactory)
        {
            if (taskFactory == null)
                throw new ArgumentNullException(nameof(taskFactory));

            currentCancellation?.Cancel();
            var cancellation = new CancellationTokenSource();
            currentCancellation = cancellation;

            Task previous = currentTask;
            Task task = RunAfterAsync(previous, taskFactory, cancellation);
            currentTask = task;
            await task.ConfigureAwait(true);
        }

        private async Task RunAfterAsync(Task previous, Func<CancellationToken, Task> taskFactory, CancellationTokenSource cancellation)
        {
            try
            {
                await previous.ConfigureAwait(true);
            }
            catch (Exception)
            {
                // The previous task has reported its own failure to its caller.
            }

            try
            {
                if (!cancellation.IsCancellationRequested)
                    await taskFactory(cancellation.Token).ConfigureAwait(true);
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
                // A newer start has taken over.
            }
            finally
            {
                if (ReferenceEquals(currentCancellation, cancellation))
                    currentCancellation = null;
                cancellation.Dispose();
            }
        }
    }
}
