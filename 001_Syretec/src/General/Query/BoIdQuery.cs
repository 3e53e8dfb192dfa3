/*
 * A query for a single business object by its long id, exposing the id and an untyped load through
 * IBoIdQuery. The internal constructor is called by BoIdQueryType.CreateQuery.
 */
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.General.Query
{
    public sealed class BoIdQuery<TBo> : BoQuery<TBo, long>, IBoIdQuery where TBo : class, IBusinessObject
    {
        internal BoIdQuery(BoIdQueryType<TBo> queryType, long id)
            : base(queryType, id)
        {
        }

        public long Id => this.ParameterValue;
        long IBoIdQuery.Id => this.Id;

        async Task<IBusinessObject> IBoIdQuery.LoadAsync(ApplicationEvent evt)
        {
            return await this.LoadAsync(evt).ConfigureAwait(true);
        }
    }
}
