using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Tab item of the SC controls; views bind its IsSelected to load the content of a tab only
    /// while the tab is shown.
    /// </summary>
    public class SCTabItem : DRABETROTabItem
    {
    }
}
