using System;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// Names a server service the client can call and hands out the service object. The
    /// descriptors are registered in the container by name, one for each service contract, and
    /// the server session looks the service up through them.
    /// </summary>
    public interface IServiceDescriptor
    {
        /// <summary>
        /// Name of the service; the descriptors use the name of the service contract.
        /// </summary>
        string ServiceName { get; }

        /// <summary>
        /// Contract type of the service.
        /// </summary>
        Type ServiceType { get; }

        /// <summary>
        /// The service object; it is created on first use.
        /// </summary>
        object Service { get; }
    }
}
