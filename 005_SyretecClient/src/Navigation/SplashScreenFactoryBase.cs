/*
 * Shows the splash window centred on screen, above other windows and out of the taskbar, and
 * returns a handle whose Close shuts that same window.
 */
using System.Windows;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Shows a window of type <typeparamref name="TSplashScreen"/> as splash screen.
    /// </summary>
    public abstract class SplashScreenFactoryBase<TSplashScreen> : ISplashScreenFactory
        where TSplashScreen : Window, new()
    {
        public ISplashScreen ShowSplashScreen(ApplicationEvent evt)
        {
            var window = new TSplashScreen
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                ShowInTaskbar = false,
                Topmost = true,
            };
            // Show does not wait for the window to close, so startup goes on while the splash is
            // visible.
            window.Show();
            return new SplashScreen(window);
        }

        private sealed class SplashScreen : ISplashScreen
        {
            private Window window;

            public SplashScreen(Window window)
            {
                this.window = window;
            }

            public void Close()
            {
                window?.Close();
                // Clearing the field makes later Close calls do nothing.
                window = null;
            }
        }
    }
}
