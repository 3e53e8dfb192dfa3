using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model that is a part of another one and loads its data itself once it is
    /// initialized. A new load cancels the one still running; only the last load reports that it
    /// is done.
    /// </summary>
    public abstract class SimpleDependentViewModel : ViewModel, ISimpleDependentViewModel
    {
        private static readonly System.Type ThisClass = typeof(SimpleDependentViewModel);

        private CancellationTokenSource loadCancellation;
        private bool isLoading;
        private bool hasLocalUnsavedChanges;

        protected SimpleDependentViewModel()
        {
        }

        /// <summary>
        /// True while a load runs.
        /// </summary>
        public bool IsLoading
        {
            get { return isLoading; }
            protected set { SetPropertyValue(ref isLoading, value); }
        }

        /// <summary>
        /// True while the user has changed something in this view model that is not saved yet.
        /// </summary>
        public bool HasLocalUnsavedChanges
        {
            get { return hasLocalUnsavedChanges; }
        }

        /// <summary>
        /// Sets whether there are changes not saved yet.
        /// </summary>
        protected void SetHasLocalUnsavedChanges(ApplicationEvent evt, bool value)
        {
            SetPropertyValue(ref hasLocalUnsavedChanges, value, nameof(HasLocalUnsavedChanges));
        }

        /// <summary>
        /// Stores the value, tells of the change and then calls the handler with the old and the
        /// new value, if the value differs from the stored one.
        /// </summary>
        /// <returns>True if the value changed.</returns>
        protected bool SetPropertyValue<T>(ref T field, T value, Action<T, T> onChanged, [CallerMemberName] string propertyName = null)
        {
            T oldValue = field;
            if (!SetPropertyValue(ref field, value, propertyName))
                return false;

            onChanged?.Invoke(oldValue, value);
            return true;
        }

        /// <summary>
        /// Loads the data of the view model; a load still running is cancelled first.
        /// </summary>
        public async Task LoadAsync(ApplicationEvent evt)
        {
            loadCancellation?.Cancel();
            var cancellation = new CancellationTokenSource();
            loadCancellation = cancellation;

            var method = new TraceMethodRef(this, ThisClass, nameof(LoadAsync));
            Exception resultEx = null;
            IsLoading = true;
            Tracer.Instance.TraceBeginFct(evt, method);
            try
            {
                await LoadDataAsync(evt, cancellation.Token).ConfigureAwait(true);
                if (!cancellation.IsCancellationRequested)
                    OnLoadDone(evt);
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
                // A newer load owns the data now.
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
                if (loadCancellation == cancellation)
                {
                    loadCancellation = null;
                    IsLoading = false;
                }
                cancellation.Dispose();
            }
        }

        /// <summary>
        /// Loads the data; it stops early when the token tells that a newer load has started.
        /// </summary>
        protected virtual Task LoadDataAsync(ApplicationEvent evt, CancellationToken cancelToken)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs after a load that was not cancelled; the data is complete then.
        /// </summary>
        protected virtual void OnLoadDone(ApplicationEvent evt)
        {
        }

        /// <summary>
        /// The first load starts once the view model and its children are initialized.
        /// </summary>
        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            _ = LoadAfterInitializeAsync(evt);
        }

        private async Task LoadAfterInitializeAsync(ApplicationEvent evt)
        {
            try
            {
                await LoadAsync(evt).ConfigureAwait(true);
            }
            catch (Exception)
            {
                // Already traced by LoadAsync; nobody awaits the first load.
            }
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            loadCancellation?.Cancel();
            base.CloseData(evt);
        }
    }
}
