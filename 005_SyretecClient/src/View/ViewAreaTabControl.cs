using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.View
{
    /// <summary>
    /// View area that shows every view on a tab of its own, with the entity tool bar of the view
    /// above it unless the view shows it itself. The window of the owner view shows the commands
    /// of the view on the selected tab with its own (menu, tool bar, key gestures).
    /// Closing the owner view closes the views of the area.
    /// </summary>
    public class ViewAreaTabControl : IViewArea
    {
        private readonly TabControl tabControl;
        private readonly SCNormalWindow window;

        public ViewAreaTabControl(IView ownerView, string name, TabControl tabControl)
        {
            if (ownerView == null)
                throw new ArgumentNullException(nameof(ownerView));
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name));

            this.tabControl = tabControl ?? throw new ArgumentNullException(nameof(tabControl));
            Name = name;
            window = (ownerView as IWindowView)?.Window as SCNormalWindow;
            tabControl.SelectionChanged += TabControl_SelectionChanged;
            ownerView.Closed += (s, e) => CloseAll(Tracer.Instance.GenericEvent);
        }

        public string Name { get; }

        public void ShowView(ApplicationEvent evt, IControlView view)
        {
            if (view == null)
                throw new ArgumentNullException(nameof(view));

            view.Initialize(evt);

            var tab = new TabItem
            {
                Header = GetTitle(view.ViewInfo),
                Content = SCToolbarTray.SCWithEntityToolbar(view.Control, view.CommandProvider),
                Tag = view,
            };
            view.Closed += (s, e) => tabControl.Items.Remove(tab);

            tabControl.Items.Add(tab);
            tabControl.SelectedItem = tab;
        }

        public bool ActivateView(ApplicationEvent evt, string viewTypeID, object parameter)
        {
            TabItem tab = tabControl.Items.OfType<TabItem>().FirstOrDefault(t =>
                t.Tag is IView view
                && string.Equals(view.ViewInfo.ViewTypeInfo.ViewTypeID, viewTypeID, StringComparison.Ordinal)
                && Equals(view.ViewInfo.Parameter, parameter));

            if (tab == null)
                return false;

            tabControl.SelectedItem = tab;
            return true;
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Also raised by the lists inside the tabs; the selected tab decides in any case.
            if (window != null)
                window.SCHostedAppCmdProvider = ((tabControl.SelectedItem as TabItem)?.Tag as IView)?.CommandProvider;
        }

        private void CloseAll(ApplicationEvent evt)
        {
            foreach (var view in tabControl.Items.OfType<TabItem>().Select(t => t.Tag).OfType<IView>().ToList())
                view.Close(evt);
        }

        private static string GetTitle(IViewInfo viewInfo)
        {
            UserMessage title = viewInfo.Title;
            return title == null ? viewInfo.ViewTypeInfo.ViewTypeID : title.GetMessageText(UIData.Translator);
        }
    }
}
