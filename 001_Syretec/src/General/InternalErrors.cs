/*
 * Builds the FatalErrorException for an expression node of unexpected type: the node's runtime
 * type name fills {0}, the expected type argument's name fills {1}, traced via Tracer.Instance.
 */
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using System.Linq.Expressions;
using System.Reflection;

namespace Syretec.General
{
    static class InternalErrors
    {
        internal static FatalErrorException CreateWrongExpressionTypeException<ExpressionType>(MethodBase method, Expression expression) where ExpressionType : Expression
        {
            return ExceptionHelper.CreateErrorException(Tracer.Instance, method, "Typ des Ausdrucks ist {0}, Erwartet wurde {1}.", expression.GetType().FullName, typeof(ExpressionType).FullName);
        }
    }
}
