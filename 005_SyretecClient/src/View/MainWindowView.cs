using System;
using System.Collections.Generic;
using System.Windows;
using Syretec.Client.Binders;
using Syretec.Client.CommandContainer;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.View
{
    /// <summary>
    /// The main window of the client. It offers view areas where control views open; closing it
    /// ends the program.
    /// </summary>
    public class MainWindowView<TViewModel, TCommandProvider, TWindow>
        : WindowView<TViewModel, TCommandProvider, TWindow>, IMainWindowView
        where TViewModel : class, IViewModel
        where TCommandProvider : class, IAppCmdProvider
        where TWindow : Window
    {
        private readonly Dictionary<string, IViewArea> viewAreas = new Dictionary<string, IViewArea>(StringComparer.Ordinal);

        public MainWindowView(TViewModel viewModel, TCommandProvider commandProvider, TWindow window, IViewInfo viewInfo, IGenericPropertyBinder windowTitleBinder)
            : base(viewModel, commandProvider, window, viewInfo, windowTitleBinder)
        {
        }

        public IViewArea GetViewArea(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;

            viewAreas.TryGetValue(name, out IViewArea area);
            return area;
        }

        protected override void Init_SetupAndBindControl(ApplicationEvent evt)
        {
            base.Init_SetupAndBindControl(evt);
            AddViewAreas(evt, AddViewArea);

            // The application ends when this window closes, whatever window opened first.
            if (Application.Current != null)
                Application.Current.MainWindow = Window;
        }

        /// <summary>
        /// Adds the view areas of the window; the base window has none.
        /// </summary>
        protected virtual void AddViewAreas(ApplicationEvent evt, Action<ApplicationEvent, IViewArea> viewAreaAdder)
        {
        }

        private void AddViewArea(ApplicationEvent evt, IViewArea area)
        {
            if (area == null)
                throw new ArgumentNullException(nameof(area));
            if (viewAreas.ContainsKey(area.Name))
                throw new InvalidOperationException("The main window has two view areas named " + area.Name + ".");

            viewAreas.Add(area.Name, area);
        }
    }
}
