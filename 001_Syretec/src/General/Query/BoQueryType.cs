/*
 * Base for every query type. It holds the business object and query names, routes loading to
 * LoadInternalAsync, and creates query objects either typed or from a boxed parameter. Subclasses
 * supply both the loading and the concrete query factory.
 */
using System.Reflection;
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Trace;

namespace Syretec.General.Query
{
    public abstract class BoQueryType<TResult, TParameter> : IBoQueryType
        where TResult : class
        where TParameter : struct
    {
        protected BoQueryType(string boName, string queryName)
        {
            this.BoName = boName;
            this.QueryName = queryName;
        }

        public string BoName { get; }
        public string QueryName { get; }

        public async Task<TResult> LoadAsync(ApplicationEvent evt, TParameter parameterValue)
        {
            return await this.LoadInternalAsync(evt, parameterValue).ConfigureAwait(true);
        }

        protected abstract Task<TResult> LoadInternalAsync(ApplicationEvent evt, TParameter paremterValue);



        IBoQuery IBoQueryType.CreateQuery(System.ValueType parameterValue)
        {
            // A boxed parameter of another struct type, such as an int where TParameter is long,
            // is rejected with an error exception from ExceptionHelper rather than converted.
            if (parameterValue is TParameter typedParameterValue)
            {
                return this.CreateQueryInternal(typedParameterValue);
            }
            else
            {
                throw ExceptionHelper.CreateErrorException(Tracer.Instance, MethodBase.GetCurrentMethod(), $"Paremter Wert {parameterValue} kann nicht auf Type {typeof(TParameter).Name} gemappt werden");
            }
        }


        protected abstract BoQuery<TResult, TParameter> CreateQueryInternal(TParameter parameterValue);
    }
}
