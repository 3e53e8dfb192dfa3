/*
 * Cache entry for a list query. It loads the list, records every element's id in a hash set, and
 * hands out a new list of shallow element copies on each subscribe. BoCache asks ContainsBoId to
 * decide whether a cached object is still held by some list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Query;
using Syretec.General.Trace;

namespace Syretec.General.Cache
{
    internal class CachedBoList : CachedBoBase<IReadOnlyCollection<IBusinessObject>, IBoListQuery, IBoListObserver, IBoListLoadObserver>
    {
        public CachedBoList(IBoListQuery query,IBoListLoadObserver loadObserver) : base(query,loadObserver)
        {
            // The index is empty until the first load, so ContainsBoId returns false before then.
            index = new HashSet<long>();
        }

        protected override IReadOnlyCollection<IBusinessObject> Clone(IReadOnlyCollection<IBusinessObject> result)
        {
            // Builds a new list on each call, so callers can neither change the cached list nor
            // share element instances.
            return new List<IBusinessObject>(result.Select(c => c.CreateShallowCopy()));
        }
        protected override async Task<IReadOnlyCollection<IBusinessObject>> LoadDataAsync(ApplicationEvent evt)
        {
            var result = await Query.LoadAsync(evt).ConfigureAwait(true);
            // The index is cleared before refilling, so ids from an earlier load do not linger. It
            // is complete before the base class stores the result and notifies the load observer.
            index.Clear();
            foreach (var bo in result)
            {
                index.Add(bo.GetBoId());
            }
            return result;
        }

        public bool ContainsBoId(long id)
        {
            return index.Contains(id);
        }

        readonly HashSet<long> index;
    }
}
