/*
 * Tree node view for a category that shows a drag icon and the name of its SCDataContext item, and
 * accepts category drops. On a drop it asks this control's command provider for the
 * update-parent-child command. It runs that command with this node's category as parent and the
 * dropped category as child.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.CommandContainer;
using Syretec.General.Messages;
using Wpf = System.Windows.Input;
using Windows = System.Windows.Controls;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.Command;

namespace Syretec.Client.Controls;
public class SCCategorySimpleView: SCCategorySimpleViewBase {
  private static readonly Type ThisClass;
  static SCCategorySimpleView() {
    ThisClass = typeof(SCCategorySimpleView);

    FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
  }

  #region Composite controls
  public const string PART_Icon = "PART_Icon";
  public const string PART_Txt = "PART_Txt";
  public const string PART_Drop = "PART_Drop";

  private void Drop_SCEntityDrop(object? sender, EntityDropEventArgs e) {
    var appCmdProvider = SCControl.GetSCAppCmdProvider(this);
    if (appCmdProvider is not null) {
      // If the provider, the command or its interface is missing, or the command cannot run, the
      // drop has no effect.
      var appCmd = appCmdProvider.GetCommand(DocMgmtCmdNames.CMD_CAT_UPDATE_PARENT_CHILD)?.Command as IAppCmdCategoryUpdateParentChild;
      if (appCmd is not null) {
        // Example: dropping category 12 onto the node for category 4 sets parent 4 and child 12.
        appCmd.SCParentID = SCDataContext.Item.ID;
        appCmd.SCChildID = e.Data.ID;
        if (appCmd.SCCanBeExecuted) {
          appCmd.Execute(null);
        }
      }
    }
  }

  protected override void SCOnApplyTemplate(ApplicationEvent evt) {
    base.SCOnApplyTemplate(evt);

    var icon = (SCEntityDragIcon?)GetTemplateChild(PART_Icon);
    icon.SCEntityViewFlavor = 0;
    SCControl.SetBinding(icon, SCEntityDragIcon.SCEntityProperty, this, c => c.SCDataContext.Item);

    var txt = (DRABETROTextBlock)GetTemplateChild(PART_Txt);
    SCControl.SetBinding(txt, System.Windows.Controls.TextBlock.TextProperty, this, c => c.SCDataContext.Item.Name);

    var drop = (SCEntityDropTarget)GetTemplateChild(PART_Drop);
    drop.SCEntityName = Syretec.Database.Entities.Category.ENTITY_NAME;
    drop.SCDropMessage = new DocMgmtUserMessages.LblDropChildCategory();
    // The handler is attached to the drop target created by this template.
    drop.SCEntityDrop += Drop_SCEntityDrop;
  }
  #endregion
}
