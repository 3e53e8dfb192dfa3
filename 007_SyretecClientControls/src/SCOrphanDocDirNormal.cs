using Syretec.Client.DefaultStyleControls;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.OperatingSystem;

using System.Linq.Expressions;
using System.Windows;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A tree item control for existing (<b>normal</b>) document directories.
    /// Such an item can be clicked to navigate to the <b>normal</b> document directory using the file system.
    /// It displays the name of the directory.
    /// </summary>
    public class SCOrphanDocDirNormal : SCOrphanDocDirBase
    {
        public const string PART_Hyperlink = "PART_Hyperlink";
        public const string PART_HyperlinkRun = "PART_HyperlinkRun";

        private static readonly System.Type ThisClass = typeof(SCOrphanDocDirNormal);

        static SCOrphanDocDirNormal()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(SCOrphanDocDirNormal.ThisClass));
        }
        /// <summary>
        /// Opens the file explorer at the item's stored path; the cast assumes the data context is
        /// a TreeItemViewModel of OrphanDocDirInfoViewModel.
        /// </summary>
        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            ProcessStarter.StartFileExplorer(((TreeItemViewModel<OrphanDocDirInfoViewModel>)SCDataContext).Item.Path);
        }
        protected override void SCOnApplyTemplate(General.Trace.ApplicationEvent evt)
        {
            base.SCOnApplyTemplate(evt);

            // Direct cast: the template must contain PART_Hyperlink.
            DRABETROHyperlink hyperlink = (DRABETROHyperlink)this.GetTemplateChild("PART_Hyperlink");
            // Subscribed on every template application, so a template applied again adds another
            // handler to a fresh template part.
            hyperlink.Click += Hyperlink_Click;
            SCControl.SetBinding(hyperlink, FrameworkContentElement.ToolTipProperty, this, (SCOrphanDocDirNormal c) => c.SCDataContext.Item.Path);

            // OneWay, so the displayed name is never written back to the item.
            SCControl.SetBinding((System.Windows.Documents.Run?)GetTemplateChild("PART_HyperlinkRun"), System.Windows.Documents.Run.TextProperty, this, (SCOrphanDocDirNormal c) => c.SCDataContext.Item.Name, System.Windows.Data.BindingMode.OneWay);
        }
    }
}
