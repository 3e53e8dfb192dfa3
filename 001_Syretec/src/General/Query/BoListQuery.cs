/*
 * A query returning a read-only collection of business objects for a value-type parameter. The
 * untyped IBoListQuery load returns the same collection.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.General.Query
{
    public sealed class BoListQuery<TBo, TParameter> : BoQuery<IReadOnlyCollection<TBo>, TParameter>, IBoListQuery
        where TBo : class, IBusinessObject
        where TParameter : struct
    {
        internal BoListQuery(BoListQueryType<TBo, TParameter> queryType, TParameter parameterValue)
            : base (queryType, parameterValue)
        {
        }

        async Task<IReadOnlyCollection<IBusinessObject>> IBoListQuery.LoadAsync(ApplicationEvent evt)
        {
            // IReadOnlyCollection is covariant, so the typed result is returned as a collection of
            // IBusinessObject without copying.
            return await this.LoadAsync(evt).ConfigureAwait(true);
        }
    }
}
