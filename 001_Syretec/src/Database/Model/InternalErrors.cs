/*
 * Builds FatalErrorException instances for a wrong entity type or a wrong parameter type through
 * ExceptionHelper, using this assembly's tracer. Tracer is a single shared AssemblyTracer instance
 * for the assembly.
 */
using System.Reflection;
using Syretec.General.Exceptions;
using Syretec.General.Trace;

namespace Syretec.Database.Model
{
    internal static class InternalErrors
    {
        internal static FatalErrorException CreateWrongEntityTypeException<EntityType>(MethodBase method,IEntity entity)
        {
            // The null-conditional operator lets a null entity produce a null type in the message
            // instead of throwing.
            return ExceptionHelper.CreateErrorException(Tracer.Instance, method, "Falscher EntityTyp {0}, erwartet wurde {1}", (entity)?.GetType(), typeof(EntityType));
        }

        internal static FatalErrorException CreateWrongParameterTypeException<ParameterType>(MethodBase method, object parameter)
        {
            // Here the parameter is dereferenced directly, so callers must pass a non-null
            // parameter.
            return ExceptionHelper.CreateErrorException(Tracer.Instance, method, "Falscher Parametertype {0}, erwartet wurde {1}", parameter.GetType().FullName, typeof(ParameterType).FullName);
        }
    }

    internal class Tracer : AssemblyTracer
    {
        private Tracer()
            : base("Syretec.Database.Model")
        {
        }

        /// <summary>
        /// Created once when the type is first initialized; the private constructor keeps this the
        /// only instance.
        /// </summary>
        static readonly Tracer instance = new Tracer();
        public static Tracer Instance
        {
            get { return instance; }
        }
    }
}
