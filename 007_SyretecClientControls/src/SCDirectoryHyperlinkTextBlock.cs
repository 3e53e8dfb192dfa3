/*
 * Shows the directory of SCFilePath as a hyperlink whose command opens that directory in the file
 * explorer. The command keeps the directory in its Parameter, and the link text is bound to that
 * Parameter. Every change to SCFilePath recomputes the Parameter, so the text and the command
 * target stay in step.
 */
using System.IO;
using System.Windows;
using Syretec.General.Trace;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.StandardControls;
using Syretec.General.OperatingSystem;
using Syretec.General;
using Syretec.General.Communication;

namespace Syretec.Client.Controls
{
  public partial class SCDirectoryHyperlinkTextBlock : SCHyperlinkTextBlockSimple
  {
    private static readonly Type ThisClass = typeof(SCDirectoryHyperlinkTextBlock);

    // *** properties *** //

    public string SCFilePath
    {
      get { return (string)GetValue(SCFilePathProperty); }
      set { SetValue(SCFilePathProperty, value); }
    }

    /// <summary>
    /// Changes are routed through SCControl.OnSCPropertyChanged to the virtual SCOnFilePathChanged,
    /// and an override that skips the base leaves the directory stale.
    /// </summary>
    public static readonly DependencyProperty SCFilePathProperty =
      DependencyProperty.Register("SCFilePath", typeof(string), ThisClass,
        new FrameworkPropertyMetadata
        {
          PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCDirectoryHyperlinkTextBlock, string>(sender, args,
            (c, evt, oldval, newval) => c.SCOnFilePathChanged(evt, oldval, newval))
        }
        );

    // *** constructor ***//

    public SCDirectoryHyperlinkTextBlock()
    {
    }

    protected override void SCCreateBinding(ApplicationEvent evt)
    {
      base.SCCreateBinding(evt);

      // Refreshes the directory before the text is bound, so a path set earlier shows at once.
      SCUpdateDirOpenCommand(evt);
      this.SCCommand = dirOpenCmd;
      SCControl.SetBinding(this, SCTextProperty, dirOpenCmd, d => d.Parameter);
    }


    private class DirectoryOpenCommand : SimpleCommand<string>
    {
      protected override bool GetIsAvailable()
      {
        if (!base.GetIsAvailable())
          return false;

        // Path.GetDirectoryName returns null for a null path or a root such as C:\ and an empty
        // string for a bare file name, so in those cases the link is unavailable.
        if (string.IsNullOrEmpty(Parameter))
          return false;

        return true;
      }

      protected override void Execute()
      {
        if (string.IsNullOrEmpty(Parameter))
          return;

        ProcessStarter.StartFileExplorer(Parameter);
      }
    }


    /// <summary>
    /// A field initializer runs before any base constructor, so this command exists whenever
    /// SCCreateBinding is reached.
    /// </summary>
    private readonly DirectoryOpenCommand dirOpenCmd = new DirectoryOpenCommand();

    private void SCUpdateDirOpenCommand(ApplicationEvent evt)
    {
      // For example, C:\data\report.pdf gives C:\data.
      dirOpenCmd.Parameter = Path.GetDirectoryName(this.SCFilePath);
    }

    protected virtual void SCOnFilePathChanged(ApplicationEvent evt, string oldValue, string newValue)
    {
      SCUpdateDirOpenCommand(evt);
    }

  }
}
