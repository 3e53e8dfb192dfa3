/*
 * Base for query types that load one business object of a given name by long id, with the query
 * name fixed to "ById"; BoQueryInfo collects these types by BoName.
 */
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.General.Query
{
    public abstract class BoIdQueryType<TBo> : BoQueryType<TBo, long>, IBoIdQueryType where TBo : class, IBusinessObject
    {
        protected BoIdQueryType(string boName)
            : base (boName, "ById")
        {
        }

        public BoIdQuery<TBo> CreateQuery(long id)
        {
            return new BoIdQuery<TBo>(this, id);
        }

        /// <summary>
        /// The typed and the untyped factory paths both end in CreateQuery, so every id query is
        /// built the same way.
        /// </summary>
        protected override BoQuery<TBo, long> CreateQueryInternal(long parameterValue)
        {
            return this.CreateQuery(parameterValue);
        }

        IBoIdQuery IBoIdQueryType.CreateIdQuery(long id)
        {
            return this.CreateQuery(id);
        }
    }
}
