/*
 * Displays category entities in a wrap panel built on SCEntityListWrapPanel, and SCCategoryPanel
 * uses SCCategoryBasicView for each item. The static constructor sets default command names for
 * adding, opening and navigating. Applying the template resolves the add command's descriptor from
 * its name unless one was already set, then attaches the category context menu and entity name.
 * Dropping an entity onto the panel runs that add command with the dropped ID.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls;
public class SCCategoryPanel: SCCategoryPanelBase<SCCategoryBasicView> {
}

public class SCCategoryPanelBase<TControl>: SCEntityListWrapPanel<TControl> where TControl: Control, new() {
  private static readonly Type ThisClass;
  /// <summary>
  /// Static fields belong to each closed generic type, so this runs and registers the properties
  /// once for every TControl the class is used with.
  /// </summary>
  static SCCategoryPanelBase() {
    ThisClass = typeof(SCCategoryPanelBase<TControl>);
    SCAppCmdNameCategoryAddProperty = DependencyProperty.Register("SCAppCmdNameCategoryAdd", typeof(string), ThisClass, new FrameworkPropertyMetadata { DefaultValue = DocMgmtCmdNames.CMD_DOC_CATEGORY_ADD });
    SCAppCmdDescCategoryAddProperty = DependencyProperty.Register("SCAppCmdDescCategoryAdd", typeof(AppCmdDescriptor), ThisClass);
    
    SCEntityListWrapPanelBase.SCAppCmdNameEntityOpenProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = DocMgmtCmdNames.CMD_DOC_CATEGORY_OPEN });
    SCEntityListWrapPanelBase.SCHeaderCommandNameProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = DocMgmtCmdNames.CMD_NAV_CATEGORY_TREE });
  }

  protected override void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data) {
    if (data is null) throw new ArgumentNullException(nameof(data));

    var command = SCAppCmdDescCategoryAdd?.Command as Command.IAppCmdDocumentAddCategory;
    if (command is not null) {
      // The ID is assigned before SCCanBeExecuted is read, so the check and Execute both see the
      // dropped entity's ID. If no matching command is found, the drop is ignored.
      command.SCCategoryID = data.ID;
      if (command.SCCanBeExecuted) {
        command.Execute(null);
      }
    }
  }

  #region generic properties
  public static readonly DependencyProperty SCAppCmdNameCategoryAddProperty;
  public string SCAppCmdNameCategoryAdd {
    get { return (string)GetValue(SCAppCmdNameCategoryAddProperty); } 
    set { SetValue(SCAppCmdNameCategoryAddProperty, value); }
  }

  public static readonly DependencyProperty SCAppCmdDescCategoryAddProperty;
  public AppCmdDescriptor SCAppCmdDescCategoryAdd {
    get { return (AppCmdDescriptor)GetValue(SCAppCmdDescCategoryAddProperty); }
    set { SetValue(SCAppCmdDescCategoryAddProperty, value); }
  }
  #endregion

  protected override void SCOnApplyTemplate(ApplicationEvent evt) {
    base.SCOnApplyTemplate(evt);

    // A descriptor assigned from outside is kept; only when none was given is it bound from
    // SCAppCmdNameCategoryAdd.
    if (SCAppCmdDescCategoryAdd is null) {
      SCControl.SetBindingCommandDesc(this, SCAppCmdDescCategoryAddProperty, SCAppCmdNameCategoryAddProperty);
    }

    SCItemContextMenu = new SCContextMenu {
      SCContextMenuName = DocMgmtMenuNames.MENU_CTX_DOC_CATEGORIES
    };

    SCEntityName = Syretec.Database.Entities.Category.ENTITY_NAME;
  }

}
