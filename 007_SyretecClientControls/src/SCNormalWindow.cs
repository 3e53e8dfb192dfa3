using System;
using System.Windows;
using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Window that hosts one view of the client: the view's control is the content, and the
    /// window shows the main menu and the toolbar of the command provider set on it.
    /// </summary>
    public class SCNormalWindow : DRABETROWindow
    {
        public SCNormalWindow()
        {
        }
    }
}
