using System;
using System.Windows;

using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Tree of the SC controls; its items are tree item view models, each showing its children.
    /// </summary>
    public class SCTreeView : DRABETROTreeView
    {
    }
}
