using System;
using Syretec.Client.Communication;
using Syretec.Client.Navigation;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Resources;

namespace Syretec.Client.Composition
{
    /// <summary>
    /// Access point of the client to the objects every view and command shares: the container,
    /// the session with the server, the navigation and the translator. The client initializer sets
    /// the container once at start and clears it on close; every other value is taken from the
    /// container on first use and kept until then.
    /// </summary>
    public static class UIData
    {
        private static readonly object syncRoot = new object();

        private static IGenericContainer container;
        private static IServerSession serverSession;
        private static INavigationService navigation;
        private static ITranslator translator;
        private static IOpenSourceFileProvider openSourceFileProvider;
        private static IApplicationData applicationData;

        /// <summary>
        /// The container filled by the client initializer. Reading it before the initializer has
        /// created it is a fault of the program start.
        /// </summary>
        public static IGenericContainer Container
        {
            get
            {
                IGenericContainer c = container;
                if (c == null)
                    throw new InvalidOperationException("The client container is not initialized yet.");
                return c;
            }
        }

        /// <summary>
        /// True between the start of the client initializer and its close.
        /// </summary>
        public static bool IsInitialized => container != null;

        /// <summary>
        /// The session through which every call to the server runs.
        /// </summary>
        public static IServerSession ServerSession => Get(ref serverSession);

        /// <summary>
        /// Opens views and asks the user questions.
        /// </summary>
        public static INavigationService Navigation => Get(ref navigation);

        /// <summary>
        /// Turns user messages into the text of the current language.
        /// </summary>
        public static ITranslator Translator => Get(ref translator);

        /// <summary>
        /// Supplies the notice about the open source parts the program uses.
        /// </summary>
        public static IOpenSourceFileProvider OpenSourceFileProvider => Get(ref openSourceFileProvider);

        /// <summary>
        /// Facts about the running program, such as its version.
        /// </summary>
        public static IApplicationData ApplicationData => Get(ref applicationData);

        /// <summary>
        /// Called by the client initializer right after the container has been created, before
        /// anything is registered.
        /// </summary>
        internal static void Initialize(IGenericContainer newContainer)
        {
            if (newContainer == null)
                throw new ArgumentNullException(nameof(newContainer));

            lock (syncRoot)
            {
                ClearCache();
                container = newContainer;
            }
        }

        /// <summary>
        /// Called by the client initializer when the client closes. Later reads fail until the
        /// next initialization.
        /// </summary>
        internal static void Clear()
        {
            lock (syncRoot)
            {
                ClearCache();
                container = null;
            }
        }

        private static void ClearCache()
        {
            serverSession = null;
            navigation = null;
            translator = null;
            openSourceFileProvider = null;
            applicationData = null;
        }

        /// <summary>
        /// Resolves the value once from the container; the lock keeps two threads from resolving
        /// two different instances of a transient registration.
        /// </summary>
        private static T Get<T>(ref T field) where T : class
        {
            T value = field;
            if (value != null)
                return value;

            lock (syncRoot)
            {
                if (field == null)
                    field = Container.GetObject<T>(Tracer.Instance.GenericEvent);
                return field;
            }
        }
    }
}
