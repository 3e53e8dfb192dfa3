using System;
using System.Windows;

using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Frame around the content of an edit window: below the content it shows the buttons of the
    /// save command and of the command that closes the window, which serves as cancel. It looks
    /// like the frame of an entry form.
    /// </summary>
    public class SCEditWindowFrame : SCDataEditFrame
    {
        private static readonly Type ThisClass = typeof(SCEditWindowFrame);

        static SCEditWindowFrame()
        {
            SCAppCmdNameSaveProperty.OverrideMetadata(ThisClass, new PropertyMetadata(StandardCmdNames.CMD_SAVE));
            SCAppCmdNameCancelProperty.OverrideMetadata(ThisClass, new PropertyMetadata(StandardCmdNames.CMD_CLOSE_WINDOW));
        }
    }
}
