using System;
using System.Windows;
using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls.DbControls
{
    /// <summary>
    /// Tab control of a view area; every view opened into the area becomes one of its tab items.
    /// </summary>
    public class SCTabControl : DRABETROTabControl
    {
        private static readonly Type ThisClass = typeof(SCTabControl);

        static SCTabControl()
        {
            // Points the default style lookup at this type, so the theme style of the tab control
            // is used.
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }
    }
}
