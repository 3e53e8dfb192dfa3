/*
 * Pairs a query type with one parameter value so a query can be passed around and run later.
 * LoadAsync hands the stored value to the query type, which does the actual loading.
 */
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.General.Query
{
    public class BoQuery<TResult, TParameter> : IBoQuery
        where TResult : class
        where TParameter : struct
    {
        public BoQuery(BoQueryType<TResult, TParameter> queryType, TParameter parameterValue)
        {
            this.QueryType = queryType;
            this.ParameterValue = parameterValue;
        }

        public BoQueryType<TResult, TParameter> QueryType { get; }
        IBoQueryType IBoQuery.QueryType => this.QueryType;

        public TParameter ParameterValue { get; }
        /// <summary>
        /// The untyped view boxes the struct parameter.
        /// </summary>
        System.ValueType IBoQuery.ParameterValue => this.ParameterValue;


        public async Task<TResult> LoadAsync(ApplicationEvent evt)
        {
            return await this.QueryType.LoadAsync(evt, this.ParameterValue).ConfigureAwait(true);
        }
    }
}
