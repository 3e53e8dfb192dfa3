using Syretec.Composition;

namespace Syretec.Client.Composition
{
    /// <summary>
    /// Gives the one instance of a type the client container holds; the instance is taken from
    /// the container on first use and taken anew when the client has been started with another
    /// container.
    /// </summary>
    /// <typeparam name="T">Type the container gives the instance for.</typeparam>
    public sealed class SingletonCreator<T>
        where T : class
    {
        private readonly object syncRoot = new object();
        private IGenericContainer container;
        private T instance;

        public T Instance
        {
            get
            {
                IGenericContainer current = UIData.Container;
                lock (syncRoot)
                {
                    if (instance == null || !ReferenceEquals(container, current))
                    {
                        instance = current.GetObject<T>(Tracer.Instance.GenericEvent);
                        container = current;
                    }
                    return instance;
                }
            }
        }
    }
}
