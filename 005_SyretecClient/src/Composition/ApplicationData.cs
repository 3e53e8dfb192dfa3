using System;
using System.Reflection;
using Syretec.Composition;

namespace Syretec.Client.Composition
{
    /// <summary>
    /// Application data read from the started program file; without one (for example in a test
    /// host) the client assembly stands in for it.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ApplicationData : IApplicationData
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterSingletonWithInterface<IApplicationData, ApplicationData>();
        }

        public ApplicationData()
        {
            Assembly assembly = Assembly.GetEntryAssembly() ?? typeof(ApplicationData).Assembly;
            Version = assembly.GetName().Version ?? new Version(0, 0);
        }

        public Version Version { get; }
    }
}
