using System;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// A factory together with the binder that connects what it builds to its host.
    /// </summary>
    public sealed class ComponentFactoryInfo<TFactory, TBinder>
        where TFactory : class
        where TBinder : class
    {
        public ComponentFactoryInfo(TFactory factory, TBinder binder)
        {
            Factory = factory ?? throw new ArgumentNullException(nameof(factory));
            Binder = binder;
        }

        public TFactory Factory { get; }

        /// <summary>
        /// Connects the built part to its host; null when the part needs no connection.
        /// </summary>
        public TBinder Binder { get; }
    }
}
