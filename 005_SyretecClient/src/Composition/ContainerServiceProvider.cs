using System;
using System.Reflection;
using Syretec.Composition;
using Syretec.General.Trace;

namespace Syretec.Client.Composition
{
    /// <summary>
    /// Service provider over the client container, for objects that look services up by their
    /// type at run time. A type the container cannot build gives null, as the contract of
    /// <see cref="IServiceProvider"/> asks.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public sealed class ContainerServiceProvider : IServiceProvider
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterSingletonWithInterface<IServiceProvider, ContainerServiceProvider>();
        }

        private static readonly MethodInfo GetObjectMethod = typeof(IGenericContainer).GetMethod(nameof(IGenericContainer.GetObject));

        public object GetService(Type serviceType)
        {
            if (serviceType == null)
                throw new ArgumentNullException(nameof(serviceType));

            try
            {
                return GetObjectMethod.MakeGenericMethod(serviceType)
                    .Invoke(UIData.Container, new object[] { Tracer.Instance.GenericEvent });
            }
            catch (TargetInvocationException)
            {
                // The container has already traced why the type could not be built.
                return null;
            }
        }
    }
}
