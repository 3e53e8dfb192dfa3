/*
 * Builds a borderless, non-resizable startup window that shows the product name and, when one is
 * found, the version of the running application over a background taken from the resources. The
 * constructor fixes the window style, fetches the background, reads both texts from assembly
 * attributes, then stacks them in the lower left of a 480 by 300 grid; SizeToContent makes the
 * window take that grid's size.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Syretec.Client.Resources;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Window shown while the document management client starts: the name and version of the
    /// application on the splash screen background of the resources (a plain window background
    /// when the resources have none).
    /// </summary>
    public class SCFileManagerSplashScreen : Window
    {
        private const double SplashWidth = 480;
        private const double SplashHeight = 300;

        public SCFileManagerSplashScreen()
        {
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            SizeToContent = SizeToContent.WidthAndHeight;
            Background = RetrieveBackground();

            // GetEntryAssembly can return null, for example when no managed entry point started
            // the process, so the assembly of this class is used instead.
            Assembly application = Assembly.GetEntryAssembly() ?? typeof(SCFileManagerSplashScreen).Assembly;
            string product = application.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? application.GetName().Name;
            string version = application.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
                ?? application.GetName().Version?.ToString();

            var text = new StackPanel
            {
                VerticalAlignment = VerticalAlignment.Bottom,
                HorizontalAlignment = HorizontalAlignment.Left,
                Margin = new Thickness(24),
            };
            text.Children.Add(new TextBlock { Text = product, FontSize = 24, FontWeight = FontWeights.SemiBold });
            if (!string.IsNullOrEmpty(version))
                text.Children.Add(new TextBlock { Text = version, FontSize = 12 });

            Title = product;
            Content = new System.Windows.Controls.Grid
            {
                Width = SplashWidth,
                Height = SplashHeight,
                Children = { text },
            };
        }

        private Brush RetrieveBackground()
        {
            // A missing key gives null, which fails both type tests and ends at the system window
            // brush; an image fills the window, cropped rather than distorted.
            object resource = TryFindResource(DocMgmtIconKeys.SplashScreenBackground);
            if (resource is Brush brush)
                return brush;
            if (resource is ImageSource image)
                return new ImageBrush(image) { Stretch = Stretch.UniformToFill };
            return SystemColors.WindowBrush;
        }
    }
}
