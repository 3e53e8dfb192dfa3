/*
 * Cache entry for one business object reached through an id query. It loads the object through the
 * query's LoadAsync and hands out shallow copies, so each subscriber receives its own copy rather
 * than the cached instance.
 */
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Query;
using Syretec.General.Trace;

namespace Syretec.General.Cache
{
    internal class CachedBo : CachedBoBase<IBusinessObject, IBoIdQuery, IBoObserver, IBoLoadObserver>
    {
        public CachedBo(IBoIdQuery idQuery,IBoLoadObserver loadObserver) : base(idQuery,loadObserver)
        {
        }
        protected override IBusinessObject Clone(IBusinessObject result)
        {
            return result.CreateShallowCopy();
        }

        protected override Task<IBusinessObject> LoadDataAsync(ApplicationEvent evt)
        {
            return Query.LoadAsync(evt);
        }
    }
}
