/*
 * Base for query types that return many business objects, identified by business object name and
 * query name. Subclasses supply the loading and this class supplies the query factory.
 */
using System.Collections.Generic;
using Syretec.General.Communication;

namespace Syretec.General.Query
{
    public abstract class BoListQueryType<TBo, TParameter> : BoQueryType<IReadOnlyCollection<TBo>, TParameter>
        where TBo : class, IBusinessObject
        where TParameter : struct
    {
        protected BoListQueryType(string boName, string name)
            : base (boName, name)
        {
        }

        public BoListQuery<TBo, TParameter> CreateQuery(TParameter parameterValue)
        {
            return new BoListQuery<TBo, TParameter>(this, parameterValue);
        }

        /// <summary>
        /// Routes the untyped CreateQuery of BoQueryType to the typed factory.
        /// </summary>
        protected override BoQuery<IReadOnlyCollection<TBo>, TParameter> CreateQueryInternal(TParameter parameterValue)
        {
            return this.CreateQuery(parameterValue);
        }
    }
}
