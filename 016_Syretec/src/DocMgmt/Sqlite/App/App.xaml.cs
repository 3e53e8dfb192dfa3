/*
 * Runs the application as a single instance. On startup, a named mutex shows whether another
 * instance already holds it. If one does, a named event is signalled so that instance shows its
 * main window, and this one shuts down. Otherwise this instance creates the event, starts a
 * background task that polls it and shows the main window on the dispatcher, and initializes the
 * client. OnExit closes the client, releases the mutex, cancels and waits for the polling task,
 * and closes the event.
 */
using Syretec.Client.Composition;
using Syretec.General.Trace;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Syretec.DocMgmt.Sqlite.App
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// These names are shared across processes: the mutex marks a running instance, and the
        /// event lets a second instance wake the first.
        /// </summary>
        private const string ApplicationMutexName = "ADADF644-588A-4D3C-B996-8BDEAB645CD7";
        private const string ShowWindowEventName = "1DAD0989-5AAC-496C-AE1A-DC8312B88F83";

        private Mutex mutex;
        private CancellationTokenSource ctsShowWindow;
        private Task taskShowWindow;
        private EventWaitHandle eventShowMainWindow;
        private DocMgmtInitializer clientInitializer;
        private static readonly Type ThisClass = typeof(App);

        private void ShowError(Exception ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        private void ShowMainWindow()
        {
            // Stays false when there is no initializer or when showing failed or threw, which
            // leads to the warning below.
            bool bOK = false;

            if (clientInitializer != null)
            {
                ApplicationEvent evt = ApplicationEventFactory.Instance.NewEvent("ShowMainWindow");
                var method = new TraceMethodRef(this, ThisClass, nameof(ShowMainWindow));

                Exception resultEx = null;

                Tracer.Instance.TraceBeginEvent(evt, ThisClass);
                Tracer.Instance.TraceBeginFct(evt, method);

                try
                {
                    bOK = clientInitializer.ShowMainWindow(evt);
                }
                catch (Exception ex)
                {
                    resultEx = ex;
                    Tracer.Instance.TraceException(method, ex);
                }

                Tracer.Instance.TraceEndFct(evt, method, resultEx);
                Tracer.Instance.TraceEndEvent(evt, ThisClass);
            }

            // The German message tells the user that the application is already open but not
            // responding at the moment.
            if (!bOK)
                MessageBox.Show("Die Applikation ist bereits geöffnet, reagiert aber momentan nicht", "Information", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        private void WaitShowMainWindow(CancellationToken canelToken)
        {
            if (eventShowMainWindow != null)
            {
                while (!canelToken.IsCancellationRequested)
                {
                    // The 1 ms timeout keeps the loop checking the token; the auto-reset event
                    // clears itself after each wake, so one signal shows the window once.
                    if (eventShowMainWindow.WaitOne(TimeSpan.FromMilliseconds(1)))
                    {
                        // Invoke runs ShowMainWindow on the UI thread and blocks this task until
                        // it returns.
                        Dispatcher.Invoke(() => ShowMainWindow());
                    }
                }
            }
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var method = new TraceMethodRef(this, ThisClass, "btnStartClient_Click");
            ApplicationEvent evt = ApplicationEventFactory.Instance.NewEvent("StartClient");

            Exception resultEx = null;

            Tracer.Instance.TraceBeginEvent(evt, ThisClass);
            Tracer.Instance.TraceBeginFct(evt, method);

            //
            // Mutex
            //
            mutex = new Mutex(true, ApplicationMutexName, out bool bNewMutex);
            // bNewMutex is false when another process already created the named mutex, which makes
            // this process a second instance.
            if (!bNewMutex)
            {
                // If the first instance's event exists, setting it makes that instance show its
                // window, and the handle is closed right after.
                if (EventWaitHandle.TryOpenExisting(ShowWindowEventName, out EventWaitHandle eventShowWindow))
                {
                    eventShowWindow.Set();
                    eventShowWindow.Close();
                }

                Shutdown();
            }
            else
            {
                // The event starts unsignalled, so the polling task only wakes after another
                // instance sets it.
                eventShowMainWindow = new EventWaitHandle(false, EventResetMode.AutoReset, ShowWindowEventName);

                // Start Show-Window-Thread
                ctsShowWindow = new CancellationTokenSource();
                // The task runs until OnExit cancels the token.
                taskShowWindow = new Task(() => WaitShowMainWindow(ctsShowWindow.Token));
                taskShowWindow.Start();

                try
                {
                    clientInitializer = new DocMgmtInitializer();
                    clientInitializer.Initialize(evt);
                }
                catch (Exception ex)
                {
                    resultEx = ex;
                    Tracer.Instance.TraceError(evt, method, "Initialisierung des Clients ist fehlgeschlagen");
                    Tracer.Instance.TraceException(evt, method, ex);
                    // After a failed initialization the error is shown and the application shuts
                    // down.
                    ShowError(ex);
                    Shutdown();
                }
            }

            Tracer.Instance.TraceEndFct(evt, method, resultEx);
            Tracer.Instance.TraceEndEvent(evt, ThisClass);
        }

        protected override void OnExit(ExitEventArgs e)
        {
            base.OnExit(e);

            // The client is closed while the mutex still exists, so an instance started meanwhile
            // finds the mutex and does not start a second client.
            clientInitializer?.Close(Tracer.Instance.GenericEvent);

            if (mutex != null)
            {
                mutex.Close();
                mutex = null;
            }

            if (ctsShowWindow != null)
            {
                // Cancelling lets the polling loop end, so the Wait below can return.
                ctsShowWindow.Cancel();
                ctsShowWindow.Dispose();
                ctsShowWindow = null;
            }

            if (taskShowWindow != null)
            {
                taskShowWindow.Wait();
                taskShowWindow.Dispose();
                taskShowWindow = null;
            }

            // The event is closed only after the task that waits on it has finished.
            if (eventShowMainWindow != null)
            {
                eventShowMainWindow.Close();
                eventShowMainWindow = null;
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }
    }
}
