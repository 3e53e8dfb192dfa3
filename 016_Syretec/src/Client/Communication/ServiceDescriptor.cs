using System;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// Base of the descriptors that make a service contract callable through the client's server
    /// session. The service comes lazily, so it is only built when it is first called.
    /// </summary>
    internal abstract class ServiceDescriptor<TService> : IServiceDescriptor
        where TService : class
    {
        private readonly Lazy<TService> service;

        protected ServiceDescriptor(Lazy<TService> service, string serviceName)
        {
            this.service = service ?? throw new ArgumentNullException(nameof(service));
            ServiceName = serviceName ?? throw new ArgumentNullException(nameof(serviceName));
        }

        public string ServiceName { get; }

        public Type ServiceType => typeof(TService);

        public TService Service => service.Value;

        object IServiceDescriptor.Service => Service;
    }
}
