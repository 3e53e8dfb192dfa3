/*
 * Opens views by view type ID using the view types and factory registrations found in the
 * container. A window comes from a window factory when one is registered; otherwise a control
 * factory's view is wrapped in a host window. Control views go into a named area of the main
 * window, or into a window when that area is missing. Parts of views are matched by the type of
 * the hosting control and its base classes. The service keeps a list of open windows, maintained
 * through their Closed events, to find unique views again and to know the main window. It also
 * caches one factory instance per registration.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using Syretec.Client.Composition;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Navigation of the client over the view types and view factories registered in the
    /// container. Factories are created on first use and kept; every open window is tracked, so a
    /// unique view is only opened once.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class NavigationService : INavigationService
    {
        /// <summary>
        /// Identifies this class in the trace entries of OpenWindowView.
        /// </summary>
        private static readonly Type ThisClass = typeof(NavigationService);

        /// <summary>
        /// Index of the view types by ID, built on first lookup from the lazily resolved array.
        /// </summary>
        private readonly Lazy<Dictionary<string, IViewTypeInfo>> viewTypeInfos;
        /// <summary>
        /// Searched in array order; the first matching registration wins.
        /// </summary>
        private readonly Lazy<ViewFactoryRegistration[]> registrations;
        /// <summary>
        /// One factory instance per registration, created on demand and kept for the life of the
        /// service; access goes through a lock.
        /// </summary>
        private readonly Dictionary<ViewFactoryRegistration, object> factories = new Dictionary<ViewFactoryRegistration, object>();
        /// <summary>
        /// Filled by Track and emptied by the Closed handlers; it is searched for unique views.
        /// </summary>
        private readonly List<IWindowView> openWindows = new List<IWindowView>();

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registered as a singleton, so the cached factories and the open window list are
            // shared by the whole client.
            c.RegisterSingletonWithInterface<INavigationService, NavigationService>();
        }

        /// <summary>
        /// View types and factory registrations are registered by name, so they come as arrays of
        /// all named registrations; lazily, so the container is complete when they are read.
        /// </summary>
        public NavigationService(Lazy<IViewTypeInfo[]> viewTypeInfos, Lazy<ViewFactoryRegistration[]> registrations)
        {
            if (viewTypeInfos == null)
                throw new ArgumentNullException(nameof(viewTypeInfos));

            // Wrapping the array in a second Lazy postpones both reading the container and
            // building the index until the first lookup.
            this.viewTypeInfos = new Lazy<Dictionary<string, IViewTypeInfo>>(() => IndexViewTypes(viewTypeInfos.Value));
            this.registrations = registrations ?? throw new ArgumentNullException(nameof(registrations));
        }

        /// <summary>
        /// Set by the first main window that OpenWindowView opens and cleared when that window
        /// closes.
        /// </summary>
        public IMainWindowView MainWindow { get; private set; }

        public IWindowView OpenWindowView(ApplicationEvent evt, string viewTypeID, object parameter, WindowOpenMode openMode, IView ownerView)
        {
            var method = new TraceMethodRef(this, ThisClass, nameof(OpenWindowView));
            Exception resultEx = null;
            Tracer.Instance.TraceBeginFct(evt, method);
            try
            {
                // An unknown or empty ID throws here, before any window is searched or created.
                IViewTypeInfo viewTypeInfo = GetViewTypeInfo(viewTypeID);

                if (openMode == WindowOpenMode.UniqueView)
                {
                    // Parameters are compared with Equals, so a boxed 42L matches 42L but does not
                    // match an int 42.
                    IWindowView open = openWindows.FirstOrDefault(w => IsSameView(w, viewTypeID, parameter));
                    if (open != null)
                    {
                        open.Activate(evt);
                        // The finally block still runs and traces the end without an exception.
                        return open;
                    }
                }

                IWindowView window = CreateWindowView(evt, viewTypeInfo, parameter);
                Track(window);
                // The window is tracked and given an owner before it is shown.
                SetOwner(window, ownerView);

                // An already known main window is never replaced by a second one.
                if (window is IMainWindowView mainWindow && MainWindow == null)
                    MainWindow = mainWindow;

                if (openMode == WindowOpenMode.UniqueView)
                {
                    window.Show(evt);
                }
                else
                {
                    // Every mode other than UniqueView opens modally; PopupDialog also gets the
                    // tool window style.
                    if (openMode == WindowOpenMode.PopupDialog)
                        window.Window.WindowStyle = WindowStyle.ToolWindow;
                    window.ShowDialog(evt);
                }
                return window;
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                // A plain throw rethrows the exception and keeps its stack trace; resultEx lets
                // the end trace record the failure.
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }
        }

        public IControlView OpenControlView(ApplicationEvent evt, string viewTypeID, object parameter, string viewAreaName)
        {
            // With no main window, or no area of that name, the view opens as a unique window.
            IViewArea area = MainWindow?.GetViewArea(viewAreaName);
            if (area == null)
            {
                // Without the area the view opens as a window of its own.
                var window = OpenWindowView(evt, viewTypeID, parameter, WindowOpenMode.UniqueView, null);
                // Null when a window factory built the window rather than a host for a control
                // view.
                return (window as ControlHostWindowView)?.ControlView;
            }

            // When the area brings an existing view to the front, no new view is created and null
            // is returned.
            if (area.ActivateView(evt, viewTypeID, parameter))
                return null;

            // Having no control factory is an error here, not a null result.
            IControlView view = CreateControlView(evt, GetViewTypeInfo(viewTypeID), parameter)
                ?? throw NoFactory(ViewFactoryKind.Control, viewTypeID);
            area.ShowView(evt, view);
            return view;
        }

        public ISimpleControlView CreateSimpleControlView(ApplicationEvent evt, Type hostControlType, string viewTypeID, object parameter)
        {
            if (hostControlType == null)
                throw new ArgumentNullException(nameof(hostControlType));

            // A factory registered for a base class of the hosting control serves it as well; the
            // nearest base class wins.
            for (Type type = hostControlType; type != null; type = type.BaseType)
            {
                // Only exact host types match, so the loop climbs from the hosting control up to
                // object and stops at the first registered type.
                var registration = FindRegistration(ViewFactoryKind.SimpleControl, viewTypeID, type);
                if (registration != null)
                {
                    var factory = (ISimpleControlViewFactory)GetFactory(registration);
                    return factory.CreateSimpleControlView(evt, GetViewTypeInfo(viewTypeID), parameter);
                }
            }
            // Also reached with an invalid view type ID, since the ID is only checked after a
            // registration has been found.
            return null;
        }

        public bool? AskQuestion(UserMessage question, bool? defaultAnswer = null)
        {
            if (question == null)
                throw new ArgumentNullException(nameof(question));

            string text = question.GetMessageText(UIData.Translator);
            // The question belongs to the active window of the application; the main window is
            // used only when no window is active.
            Window owner = Application.Current?.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive) ?? MainWindow?.Window;
            // Null or true preselects Yes; only false preselects No.
            MessageBoxResult defaultResult = defaultAnswer == false ? MessageBoxResult.No : MessageBoxResult.Yes;

            // Without an owner the caption is empty.
            MessageBoxResult result = owner == null
                ? MessageBox.Show(text, owner?.Title ?? string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question, defaultResult)
                : MessageBox.Show(owner, text, owner.Title, MessageBoxButton.YesNo, MessageBoxImage.Question, defaultResult);

            switch (result)
            {
                case MessageBoxResult.Yes:
                    return true;
                case MessageBoxResult.No:
                    return false;
                // Any result other than Yes or No is reported as null.
                default:
                    return null;
            }
        }

        private IWindowView CreateWindowView(ApplicationEvent evt, IViewTypeInfo viewTypeInfo, object parameter)
        {
            // A dedicated window factory, registered without a host type, takes precedence over
            // wrapping a control view.
            var windowRegistration = FindRegistration(ViewFactoryKind.Window, viewTypeInfo.ViewTypeID, null);
            if (windowRegistration != null)
                return ((IWindowViewFactory)GetFactory(windowRegistration)).CreateWindowView(evt, viewTypeInfo, parameter);

            // The exception names the window kind, because neither factory kind exists for the ID.
            IControlView controlView = CreateControlView(evt, viewTypeInfo, parameter)
                ?? throw NoFactory(ViewFactoryKind.Window, viewTypeInfo.ViewTypeID);
            return new ControlHostWindowView(controlView);
        }

        private IControlView CreateControlView(ApplicationEvent evt, IViewTypeInfo viewTypeInfo, object parameter)
        {
            var registration = FindRegistration(ViewFactoryKind.Control, viewTypeInfo.ViewTypeID, null);
            if (registration == null)
                return null;

            return ((IControlViewFactory)GetFactory(registration)).CreateControlView(evt, viewTypeInfo, parameter);
        }

        /// <summary>
        /// A null ID is looked up as an empty key, since the dictionary would throw on a null key.
        /// </summary>
        public IViewTypeInfo FindViewTypeInfo(string viewTypeID)
            => viewTypeInfos.Value.TryGetValue(viewTypeID ?? string.Empty, out IViewTypeInfo info) ? info : null;

        private IViewTypeInfo GetViewTypeInfo(string viewTypeID)
        {
            // An empty ID is rejected with the same exception as null.
            if (string.IsNullOrEmpty(viewTypeID))
                throw new ArgumentNullException(nameof(viewTypeID));

            if (!viewTypeInfos.Value.TryGetValue(viewTypeID, out IViewTypeInfo info))
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "There is no view type {0}.", viewTypeID));
            return info;
        }

        /// <summary>
        /// IDs are compared ordinally and therefore case-sensitively; a null hostControlType
        /// matches only window and control registrations.
        /// </summary>
        private ViewFactoryRegistration FindRegistration(ViewFactoryKind kind, string viewTypeID, Type hostControlType)
            => registrations.Value.FirstOrDefault(r => r.Kind == kind
                && string.Equals(r.ViewTypeID, viewTypeID, StringComparison.Ordinal)
                && r.HostControlType == hostControlType);

        private object GetFactory(ViewFactoryRegistration registration)
        {
            lock (factories)
            {
                // Under the lock, concurrent callers get the same single instance for a
                // registration.
                if (!factories.TryGetValue(registration, out object factory))
                {
                    // The factories are internal classes with a public constructor; they reach
                    // the services they need through UIData.
                    factory = Activator.CreateInstance(registration.FactoryType, nonPublic: true);
                    factories.Add(registration, factory);
                }
                return factory;
            }
        }

        private void Track(IWindowView window)
        {
            openWindows.Add(window);
            // The handler removes the window from the list and, if it was the main window, frees
            // MainWindow for the next one.
            window.Closed += (s, e) =>
            {
                openWindows.Remove(window);
                if (ReferenceEquals(window, MainWindow))
                    MainWindow = null;
            };
        }

        private void SetOwner(IWindowView window, IView ownerView)
        {
            Window owner = (ownerView as IWindowView)?.Window ?? MainWindow?.Window;
            // WPF throws when Owner is set to a window that has not been shown yet, or to the
            // window itself, so both cases are skipped and the window stays without an owner.
            if (owner != null && !ReferenceEquals(owner, window.Window) && owner.IsLoaded)
                window.Window.Owner = owner;
        }

        private static bool IsSameView(IView view, string viewTypeID, object parameter)
            => !view.IsClosed
               && string.Equals(view.ViewInfo.ViewTypeInfo.ViewTypeID, viewTypeID, StringComparison.Ordinal)
               && Equals(view.ViewInfo.Parameter, parameter);

        private static Dictionary<string, IViewTypeInfo> IndexViewTypes(IEnumerable<IViewTypeInfo> infos)
        {
            var index = new Dictionary<string, IViewTypeInfo>(StringComparer.Ordinal);
            // When two view types share an ID, the later one replaces the earlier one.
            foreach (var info in infos)
                index[info.ViewTypeID] = info;
            return index;
        }

        /// <summary>
        /// Only builds the exception; callers throw it so it is raised at the point of the failed
        /// lookup.
        /// </summary>
        private static InvalidOperationException NoFactory(ViewFactoryKind kind, string viewTypeID)
            => new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                "No view factory builds view type {0} as {1}.", viewTypeID, kind));
    }
}
