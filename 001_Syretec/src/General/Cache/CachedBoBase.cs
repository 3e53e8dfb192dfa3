using System.Collections.Generic;
using System.Threading.Tasks;
using Syretec.General.Query;
using Syretec.General.Trace;

namespace Syretec.General.Cache
{
    /// <summary>
    /// One cache entry: holds the loaded data, the observers and at most one running load.
    /// </summary>
    internal abstract class CachedBoBase<DataType,QueryType,ObserverType,LoadObserverType> where DataType : class where QueryType : class,IBoQuery
        where ObserverType : class where LoadObserverType : IBoLoadObserverBase<QueryType,DataType>
    {
        protected abstract DataType Clone(DataType result);


        /// <summary>
        /// Non-null only while a load is running; concurrent subscribers await the same task
        /// instead of starting a second load.
        /// </summary>
        private Task loaderTask;
        protected abstract Task<DataType> LoadDataAsync(ApplicationEvent evt);

        public CachedBoBase(QueryType query,LoadObserverType loadObserver)
        {
            data = default(DataType);
            Query = query;
            loaderTask = null;
            observers = new HashSet<ObserverType>();
            this.loadObserver = loadObserver;
        }

        private DataType data;
        public DataType Data
        {
            get { return data; }
        }

        /// <summary>
        /// Data pushed from outside is accepted only when no load is running.
        /// </summary>
        public void SetData(DataType data)
        {
            if(loaderTask == null)
                this.data = data;
        }

        private async Task LoadDataAsyncInternal(ApplicationEvent evt)
        {
            try
            {
                DataType result = await LoadDataAsync(evt).ConfigureAwait(true);
                // Data is assigned before loadObserver is notified, so the observer sees a
                // complete entry.
                data = result;
                if(loadObserver != null)
                    loadObserver.Loaded(Query,data);
            }
            finally
            {
                // Cleared in finally so a failed load does not block a later retry.
                loaderTask = null;
            }
        }

        private readonly HashSet<ObserverType> observers;

        /// <summary>
        /// Gibt eine Kopie der BO zurück wenn schon geladen ist wird sofort zurück gegeben, wenn noch nicht wird sie geladen
        /// Aufrufenden werden vorgemerkt
        /// Falls ein Fehler bein laden auftritt wird der Zustand zurück gestellt und der Fehler wird weiter geleitet
        /// </summary>
        public async Task<DataType> SubscribeAsync(ApplicationEvent evt, ObserverType observer)
        {
            // The observer is registered before loading, so it stays registered even if the load
            // throws; the caller has to undo that.
            observers.Add(observer);
            // Once data is present no reload happens; a null result makes later subscribes load
            // again.
            if (data != null)
                return Clone(data);
            Task task = loaderTask ?? LoadDataAsyncInternal(evt);
            if (loaderTask == null && !task.IsCompleted)
                loaderTask = task;

            await task.ConfigureAwait(true);

            // If the load threw, the await rethrows and this line is not reached. A null result is
            // returned as it is.
            return data == null ? null : Clone(data);
        }

        /// <summary>
        /// Meldet eine ObserverType ab
        /// </summary>
        public void Unsubscribe(ObserverType observer)
        {
            observers.Remove(observer);
        }

        protected IEnumerable<ObserverType> Observers
        {
            get {return observers;}
        }
        public int ObserverCount
        {
            get { return observers.Count; }
        }

        public QueryType Query { get; }
        readonly LoadObserverType loadObserver;
    }
}
