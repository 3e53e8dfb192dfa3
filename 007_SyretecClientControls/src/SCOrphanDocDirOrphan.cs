using Syretec.Client.DefaultStyleControls;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;

using System.Linq.Expressions;
using System.Windows;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A control for orphan document directories (where there is no existing <b>normal</b> directory at the path stored in the documents directories record) being 
    /// part of the tree view of <see cref="SCOrphanDocDirs"/>.
    /// The control displays the name of the orphan document directory. The user can hover the displayed text with the mouse to see the complete path in the tool tip.
    /// This control will be used to let the user navigate (expand/collapse) the hierarchy. The data context of this control <b>must</b> be set to an instance of
    /// <see cref="OrphanDocDirTreeItemViewModel"/>.
    /// </summary>
    public class SCOrphanDocDirOrphan : SCOrphanDocDirBase
    {
        public const string PART_Text = "PART_Text";
        private static readonly System.Type ThisClass = typeof(SCOrphanDocDirOrphan);

        static SCOrphanDocDirOrphan()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(SCOrphanDocDirOrphan.ThisClass));
        }
        /// <summary>
        /// Shows the name and puts the full path in the tool tip, since the name alone may not
        /// identify the missing directory.
        /// </summary>
        protected override void SCOnApplyTemplate(General.Trace.ApplicationEvent evt)
        {
            base.SCOnApplyTemplate(evt);
            // Direct cast: the template must contain PART_Text.
            DRABETROTextBlock text = (DRABETROTextBlock)this.GetTemplateChild("PART_Text");
            SCControl.SetBinding(text, System.Windows.Controls.TextBlock.TextProperty, this, (SCOrphanDocDirOrphan c) => c.SCDataContext.Item.Name);
            SCControl.SetBinding(text, FrameworkElement.ToolTipProperty, this, (SCOrphanDocDirOrphan c) => c.SCDataContext.Item.Path);
        }
    }
}
