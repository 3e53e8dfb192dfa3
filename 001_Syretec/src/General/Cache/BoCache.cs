/*
 * Keeps one shared cache entry per business-object name and id, and one per list query, keyed by
 * name, query name and parameter value. Observers that subscribe to the same query therefore share
 * a single load and its data. Subscribing creates the entry and loads through it, and a failed
 * load removes that entry. When a list finishes loading, this cache receives it as the list's load
 * observer and stores each element as an object entry, so later id subscriptions can use that
 * data. Unsubscribing removes an object entry only when it has no observers and no cached list
 * still holds its id. A list entry is removed as soon as its last observer leaves, and each object
 * it held is then checked again.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Syretec.Composition;
using Syretec.General.Communication;
using Syretec.General.Query;
using Syretec.General.Trace;

namespace Syretec.General.Cache
{
    [ContainerRegistrationInfoClass]
    internal class BoCache : IBoCache, IBoLoadObserver, IBoListLoadObserver
    {
        protected IBoQueryInfoBase QueryInfo { get;}
        /// <summary>
        /// Maps a business-object name to a dictionary from id to its cache entry.
        /// </summary>
        private readonly Dictionary<string, Dictionary<long, CachedBo>> boDict;
        /// <summary>
        /// Maps a business-object name to a dictionary from query name to a dictionary from boxed
        /// parameter value to the list entry. Boxed value types compare by value, so a parameter of
        /// 5 boxed twice finds the same entry.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, Dictionary<System.ValueType, CachedBoList>>> boListDict;
        /// <summary>
        /// Registers a single BoCache instance as the implementation of IBoCache.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterSingletonWithInterface<IBoCache, BoCache>();
        }

        public BoCache(IBoQueryInfoBase queryInfo)
        {
            QueryInfo = queryInfo;
            boDict = new Dictionary<string, Dictionary<long, CachedBo>>();
            boListDict = new Dictionary<string, Dictionary<string, Dictionary<System.ValueType, CachedBoList>>>();
        }

        /// <summary>
        /// With allowCreate false this is a pure lookup that returns null when any level is
        /// missing. With allowCreate true, each missing level is created along with the entry.
        /// </summary>
        private CachedBo GetCreateCachedBo(IBoIdQuery idQuery, bool allowCreate)
        {
            string boName = idQuery.QueryType.BoName;
            long id = idQuery.Id;
            if (!boDict.TryGetValue(boName, out Dictionary<long, CachedBo> boNameDict))
            {
                if (!allowCreate)
                    return null;
                boNameDict = new Dictionary<long, CachedBo>();
                boDict.Add(boName, boNameDict);
            }

            if (!boNameDict.TryGetValue(id, out CachedBo bo))
            {
                if (!allowCreate)
                    return null;
                // The cache passes itself as the entry's load observer; for id loads the matching
                // Loaded callback does nothing.
                bo = new CachedBo(idQuery,this);
                boNameDict.Add(id, bo);
            }

            return bo;
        }

        private CachedBo GetCachedBo(IBusinessObject bo)
        {
            string boName = bo.GetBoName();
            long id = bo.GetBoId();
            if (!boDict.TryGetValue(boName, out Dictionary<long, CachedBo> boNameDict))
                return null;
            if (!boNameDict.TryGetValue(id, out CachedBo cbo))
                return null;
            return cbo;
        }

        private bool RemoveCachedBo(IBoIdQuery idQuery)
        {
            string boName = idQuery.QueryType.BoName;
            long id = idQuery.Id;
            if (!boDict.TryGetValue(boName, out Dictionary<long, CachedBo> boNameDict))
                return false;

            if (!boNameDict.ContainsKey(id))
                return false;
            boNameDict.Remove(id);
            // An emptied per-name dictionary is dropped, so no empty name entries remain.
            if (boNameDict.Count == 0)
                boDict.Remove(boName);
            return true;
        }

        private CachedBoList GetCreateCachedBoList(IBoListQuery listQuery, bool allowCreate)
        {
            string boName = listQuery.QueryType.BoName;
            string queryName = listQuery.QueryType.QueryName;
            System.ValueType param = listQuery.ParameterValue;
            if (!boListDict.TryGetValue(boName, out Dictionary<string, Dictionary<System.ValueType, CachedBoList>> boNameDict))
            {
                if (!allowCreate)
                    return null;
                boNameDict = new Dictionary<string, Dictionary<ValueType, CachedBoList>>();
                boListDict.Add(boName, boNameDict);
            }

            if (!boNameDict.TryGetValue(queryName, out Dictionary<System.ValueType, CachedBoList> queryDict))
            {
                if (!allowCreate)
                    return null;
                queryDict = new Dictionary<ValueType, CachedBoList>();
                boNameDict.Add(queryName, queryDict);
            }

            // The parameter value is the innermost key, so the same query name with different
            // parameters gets separate entries.
            if (!queryDict.TryGetValue(param, out CachedBoList bo))
            {
                if (!allowCreate)
                    return null;
                bo = new CachedBoList(listQuery,this);
                queryDict.Add(param, bo);
            }

            return bo;
        }

        private bool RemoveCachedBoList(IBoListQuery listQuery)
        {
            string boName = listQuery.QueryType.BoName;
            string queryName = listQuery.QueryType.QueryName;
            System.ValueType param = listQuery.ParameterValue;
            if (!boListDict.TryGetValue(boName, out Dictionary<string, Dictionary<System.ValueType, CachedBoList>> boNameDict))
                return false;

            if (!boNameDict.TryGetValue(queryName, out Dictionary<System.ValueType, CachedBoList> queryDict))
                return false;

            if (!queryDict.ContainsKey(param))
                return false;
            queryDict.Remove(param);
            // Empty inner dictionaries are removed from the bottom up, so no empty levels remain.
            if (queryDict.Count == 0)
            {
                boNameDict.Remove(queryName);
                if (boNameDict.Count == 0)
                    boListDict.Remove(boName);
            }

            return true;
        }

        /// <summary>
        /// Lazily yields every cached list for one business-object name across all its query names
        /// and parameters. It yields nothing when the name has no lists.
        /// </summary>
        private IEnumerable<CachedBoList> GetBoListsByNoName(string boName)
        {
            if (boListDict.TryGetValue(boName, out Dictionary<string, Dictionary<ValueType, CachedBoList>> boNameDict))
                foreach (var queryDict in boNameDict.Values)
                {
                    foreach (var bo in queryDict.Values)
                        yield return bo;
                }
        }

        private void RemoveCboIfNotUsed(CachedBo bo)
        {
            // An entry with any remaining observer is always kept.
            if (bo.ObserverCount > 0)
                return;
            bool isUsed = false;
            string boName = bo.Query.QueryType.BoName;
            long id = bo.Query.Id;
            // An object whose id is still in any list's index stays cached. For example, id 7
            // loaded through list query ByCustomer with parameter 42 stays until that list entry
            // is removed.
            foreach (var cbol in GetBoListsByNoName(boName))
            {
                if (cbol.ContainsBoId(id))
                {
                    isUsed = true;
                    break;
                }
            }

            if (!isUsed)
            {
                RemoveCachedBo(bo.Query);
            }
        }

        internal bool IsCached(IBusinessObject bo)
        {
            return GetCachedBo(bo) != null;
        }

        /// <summary>
        /// Sums the object entries across all names.
        /// </summary>
        internal int GetCountCachedBo()
        {
            int count = 0;
            foreach (var boNameDict in boDict.Values)
                count += boNameDict.Count;
            return count;
        }

        /// <summary>
        /// Sums the list entries across all names and query names.
        /// </summary>
        internal int GetCountCachedBoList()
        {
            int count = 0;
            foreach (var boNameDict in boListDict.Values)
            {
                foreach (var queryDict in boNameDict.Values)
                    count += queryDict.Count;
            }
            return count;
        }

        public async Task<IBusinessObject> SubscribeAsync(ApplicationEvent evt, IBoObserver observer, IBoIdQuery idQuery)
        {
            try
            {
                // ConfigureAwait(true) resumes on the captured context after the load.
                return await GetCreateCachedBo(idQuery, true).SubscribeAsync(evt, observer).ConfigureAwait(true);
            }
            catch (Exception)
            {
                // On failure the entry is removed so that the next subscribe starts a fresh load;
                // the exception is rethrown unchanged.
                RemoveCachedBo(idQuery);
                throw;
            }
        }

        public void Unsubscribe( IBoObserver observer, IBoIdQuery idQuery)
        {
            // Lookup only; an unknown query makes this call a no-op.
            CachedBo createCachedBO = GetCreateCachedBo(idQuery, false);
            if (createCachedBO != null)
            {
                createCachedBO.Unsubscribe(observer);
                RemoveCboIfNotUsed(createCachedBO);
            }
        }

        public async Task<IReadOnlyCollection<IBusinessObject>> SubscribeAsync(ApplicationEvent evt, IBoListObserver observer, IBoListQuery listQuery)
        {
            try
            {
                return await GetCreateCachedBoList(listQuery, true).SubscribeAsync(evt, observer).ConfigureAwait(true);
            }
            catch (Exception)
            {
                RemoveCachedBoList(listQuery);
                throw;
            }
        }

        public void Unsubscribe( IBoListObserver observer, IBoListQuery listQuery)
        {
            CachedBoList createCachedBoList = GetCreateCachedBoList(listQuery, false);
            if (createCachedBoList != null)
            {
                createCachedBoList.Unsubscribe(observer);
                // The list entry is dropped once no observer is left.
                if (createCachedBoList.ObserverCount == 0)
                {
                    // The list is removed before its elements are checked. Otherwise
                    // GetBoListsByNoName would still find this list, its index would still contain
                    // each id, and no element would ever be released.
                    RemoveCachedBoList(createCachedBoList.Query);
                    // Data is null when the list was never loaded.
                    if (createCachedBoList.Data != null)
                        foreach (IBusinessObject bo in createCachedBoList.Data)
                        {
                            CachedBo cachedBo = GetCachedBo(bo);
                            if (cachedBo != null)
                            {
                                RemoveCboIfNotUsed(cachedBo);
                            }
                        }
                }
            }
        }

        #region IBoLoadObserver

        /// <summary>
        /// Loads by id need no extra bookkeeping in the cache.
        /// </summary>
        void IBoLoadObserverBase<IBoIdQuery,IBusinessObject>.Loaded(IBoIdQuery query, IBusinessObject result)
        {
        }

        void IBoLoadObserverBase<IBoListQuery,IReadOnlyCollection<IBusinessObject>>.Loaded(IBoListQuery query, IReadOnlyCollection<IBusinessObject> result)
        {
            string boName = query.QueryType.BoName;
            // The id query type for the elements is resolved through QueryInfo from the list's
            // business-object name.
            var idType = QueryInfo.GetIdQueryType(boName);
            foreach (var bo in result)
            {
                var idQuery = idType.CreateIdQuery(bo.GetBoId());
                // Entries created here start with no observers. SetData is ignored while that
                // entry's own load is running.
                GetCreateCachedBo(idQuery,true).SetData(bo);
            }
        }

        #endregion
    }
}
