/*
 * Signature of an asynchronous loader taking an event and a parameter value.
 */
using System.Threading.Tasks;

using Syretec.General.Trace;

namespace Syretec.General.Query {
   public delegate Task<TResult> BoQueryLoader<TResult, TParameter> (ApplicationEvent evt, TParameter parameterValue);
}
