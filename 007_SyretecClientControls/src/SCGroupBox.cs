using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Group box of the SC controls; its visibility is often bound to whether it has content.
    /// </summary>
    public class SCGroupBox : DRABETROGroupBox
    {
    }
}
