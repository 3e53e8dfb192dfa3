using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using Syretec.Client.Communication;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Info;
using Syretec.General.Trace;

namespace Syretec.Client.Composition
{
    /// <summary>
    /// Start and end of a client that works on a database server. <see cref="Initialize"/> builds
    /// the container, opens the session, loads the data the whole client shares and shows the main
    /// window; <see cref="Close"/> undoes it in reverse order. Derived classes decide which
    /// container is used, what is registered and which data is loaded.
    /// </summary>
    public abstract class ClientInitializerDatabaseBase
    {
        private static readonly Type ThisClass = typeof(ClientInitializerDatabaseBase);

        /// <summary>
        /// View models that live as long as the client, in the order they were added.
        /// </summary>
        private readonly List<IViewModel> children = new List<IViewModel>();

        private IGenericContainer container;
        private IWindowView mainWindow;

        protected ClientInitializerDatabaseBase()
        {
        }

        /// <summary>
        /// View type of the main window that <see cref="Initialize"/> opens.
        /// </summary>
        protected abstract string MainWindowViewTypeID { get; }

        /// <summary>
        /// The view models added with <see cref="AddChild"/>.
        /// </summary>
        protected IReadOnlyList<IViewModel> Children => children;

        /// <summary>
        /// Starts the client. An exception leaves the client closed again, so the caller only has
        /// to report it.
        /// </summary>
        public void Initialize(ApplicationEvent evt)
        {
            var method = new TraceMethodRef(this, ThisClass, nameof(Initialize));
            Exception resultEx = null;
            Tracer.Instance.TraceBeginFct(evt, method);
            try
            {
                InitializeContainer(evt);

                ISplashScreen splashScreen = ShowSplashScreen(evt);
                try
                {
                    RunToEnd(OpenSessionAsync(evt));
                    InitializeData(evt);
                    InitializeChildren(evt);
                    // Opened before the splash screen closes: WPF ends the program when its last
                    // open window closes.
                    OpenMainWindow(evt);
                }
                finally
                {
                    splashScreen?.Close();
                }
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                Close(evt);
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }
        }

        /// <summary>
        /// Brings the main window to the front, for example when the program is started a second
        /// time. False when there is no main window that could be shown.
        /// </summary>
        public bool ShowMainWindow(ApplicationEvent evt)
        {
            IWindowView window = mainWindow;
            if (window == null)
                return false;

            return window.Activate(evt);
        }

        /// <summary>
        /// Ends the client: releases the shared data, closes the session and the container. Safe to
        /// call more than once and after a failed start.
        /// </summary>
        public void Close(ApplicationEvent evt)
        {
            var method = new TraceMethodRef(this, ThisClass, nameof(Close));
            Exception resultEx = null;
            Tracer.Instance.TraceBeginFct(evt, method);
            try
            {
                mainWindow = null;
                if (container != null)
                {
                    CloseData(evt);
                    UIData.Clear();
                    (container as IDisposable)?.Dispose();
                    container = null;
                }
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }
        }

        /// <summary>
        /// Creates the empty container of the client.
        /// </summary>
        protected abstract IGenericContainer CreateContainer();

        /// <summary>
        /// Fills the container; runs once, right after <see cref="CreateContainer"/>.
        /// </summary>
        protected abstract void RegisterServices(IGenericContainer c);

        /// <summary>
        /// Creates and fills the container and makes it the container of <see cref="UIData"/>.
        /// </summary>
        protected void InitializeContainer(ApplicationEvent evt)
        {
            if (container != null)
                throw new InvalidOperationException("The client is already initialized.");

            IGenericContainer c = CreateContainer() ?? throw new InvalidOperationException("CreateContainer returned no container.");
            container = c;
            UIData.Initialize(c);
            RegisterServices(c);
        }

        /// <summary>
        /// Everything that has to be ready before the session opens, such as a server that runs in
        /// the same process. The base has nothing to prepare.
        /// </summary>
        protected virtual Task PrepareOpenServerSessionAsync(ApplicationEvent evt)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Prepares and opens the session with the server.
        /// </summary>
        protected async Task OpenSessionAsync(ApplicationEvent evt)
        {
            await PrepareOpenServerSessionAsync(evt).ConfigureAwait(true);
            await OpenServerSessionAsync(evt).ConfigureAwait(true);
        }

        /// <summary>
        /// Logs in at the server with the data of <see cref="CreateLoginData"/>.
        /// </summary>
        protected virtual Task OpenServerSessionAsync(ApplicationEvent evt)
        {
            IServerConnection connection = UIData.Container.GetObject<IServerConnection>(evt);
            return connection.OpenSessionAsync(evt, CreateLoginData(evt));
        }

        /// <summary>
        /// Login of the user who runs the program, on the machine it runs on.
        /// </summary>
        protected virtual ILoginData CreateLoginData(ApplicationEvent evt)
        {
            return LoginInfo.GetCurrentLoginData();
        }

        /// <summary>
        /// Loads the data the whole client shares; runs once the session is open. The base checks
        /// only that there is a session to load it through.
        /// </summary>
        protected virtual void InitializeData(ApplicationEvent evt)
        {
            IServerConnection connection = UIData.Container.GetObject<IServerConnection>(evt);
            if (connection.State != ConnectionState.Connected)
                throw new InvalidOperationException("The client data can only be loaded with an open session.");
        }

        /// <summary>
        /// Keeps a view model for as long as the client runs. It is initialized once
        /// <see cref="InitializeData"/> has ended and closed in <see cref="CloseData"/>; a child
        /// added twice is kept once.
        /// </summary>
        protected void AddChild(ApplicationEvent evt, IViewModel child)
        {
            if (child == null)
                throw new ArgumentNullException(nameof(child));
            if (children.Contains(child))
                return;

            children.Add(child);
        }

        /// <summary>
        /// Initializes the children in the order they were added.
        /// </summary>
        protected void InitializeChildren(ApplicationEvent evt)
        {
            foreach (IViewModel child in children)
                child.Initialize(evt);
        }

        /// <summary>
        /// Closes the shared data and the session; the reverse of the start. The last added view
        /// model is closed first.
        /// </summary>
        protected virtual void CloseData(ApplicationEvent evt)
        {
            var method = new TraceMethodRef(this, ThisClass, nameof(CloseData));

            for (int i = children.Count - 1; i >= 0; i--)
            {
                try
                {
                    children[i].Close(evt);
                }
                catch (Exception ex)
                {
                    // One failing view model must not keep the others or the session open.
                    Tracer.Instance.TraceException(evt, method, ex);
                }
            }
            children.Clear();

            try
            {
                RunToEnd(UIData.Container.GetObject<IServerConnection>(evt).CloseSessionAsync(evt));
            }
            catch (Exception ex)
            {
                Tracer.Instance.TraceException(evt, method, ex);
            }
        }

        /// <summary>
        /// Shows the splash screen the container offers while the session opens and the data
        /// loads.
        /// </summary>
        protected virtual ISplashScreen ShowSplashScreen(ApplicationEvent evt)
        {
            return UIData.Container.GetObject<ISplashScreenFactory>(evt).ShowSplashScreen(evt);
        }

        /// <summary>
        /// Opens the main window of <see cref="MainWindowViewTypeID"/>.
        /// </summary>
        protected virtual void OpenMainWindow(ApplicationEvent evt)
        {
            mainWindow = UIData.Navigation.OpenWindowView(evt, MainWindowViewTypeID, NoData.Instance, WindowOpenMode.UniqueView, null);
        }

        /// <summary>
        /// Waits for a task that may continue on the calling thread. On a thread with a dispatcher
        /// (the UI thread) the dispatcher keeps working while the task runs, so such continuations
        /// do not wait for the waiting thread; elsewhere the thread just waits.
        /// </summary>
        protected static void RunToEnd(Task task)
        {
            if (task == null)
                throw new ArgumentNullException(nameof(task));

            if (!task.IsCompleted && SynchronizationContext.Current != null)
                PumpUntilCompleted(task);

            // Without a dispatcher the continuations run on pool threads, so waiting is safe.

            task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Runs the dispatcher until the task has ended. Kept apart so that the dispatcher types are
        /// only loaded on a thread that has a synchronization context.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PumpUntilCompleted(Task task)
        {
            if (!(SynchronizationContext.Current is DispatcherSynchronizationContext))
                return;

            var frame = new DispatcherFrame();
            task.ContinueWith(_ => frame.Continue = false, CancellationToken.None, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
            Dispatcher.PushFrame(frame);
        }
    }
}
