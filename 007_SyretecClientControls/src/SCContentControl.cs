using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Content control of the SC controls, whose content and template are chosen by bindings.
    /// </summary>
    public class SCContentControl : ContentControl
    {
    }
}
