using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Check box of the SC controls; its checked state is bound by the control that contains it.
    /// </summary>
    public class SCCheckBox : DRABETROCheckBox
    {
    }
}
