/*
 * Keyword-specific entity wrap panel: the static constructor registers an add-keyword command
 * name, defaulting to the keyword-add command, plus a command descriptor property, and overrides
 * the inherited open and header command defaults for this owner type. When the template is
 * applied, the descriptor is bound from the name property unless one was already assigned, and the
 * keyword context menu and entity name are installed. Dropping an entity runs the add-keyword
 * command with the dropped ID. Until the descriptor is set or bound, drops do nothing.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using Syretec.General.Trace;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Controls
{
  public class SCKeyWordPanelBase<TControl> : SCEntityListWrapPanel<TControl> where TControl : System.Windows.Controls.Control, new()
  {
    /// <summary>
    /// Holds the closed generic type, so each TControl instantiation registers its dependency
    /// properties under its own owner type.
    /// </summary>
    private static readonly Type ThisClass;

    public static readonly DependencyProperty SCAppCmdNameKeyWordAddProperty;
    public static readonly DependencyProperty SCAppCmdDescKeyWordAddProperty;

    static SCKeyWordPanelBase()
    {
      ThisClass = typeof(SCKeyWordPanelBase<TControl>);

      SCAppCmdNameKeyWordAddProperty =
        DependencyProperty.Register("SCAppCmdNameKeyWordAdd", typeof(string), ThisClass, new FrameworkPropertyMetadata()
        {
          DefaultValue = CommandContainer.DocMgmtCmdNames.CMD_DOC_KEYWORD_ADD,
        });

      // Registered without a default, so it stays null until assigned or bound in
      // SCOnApplyTemplate.
      SCAppCmdDescKeyWordAddProperty =
        DependencyProperty.Register("SCAppCmdDescKeyWordAdd", typeof(CommandContainer.AppCmdDescriptor), ThisClass);

      // OverrideMetadata changes the inherited default only for this owner type, not for the base
      // panel.
      SCAppCmdNameEntityOpenProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata()
      {
        DefaultValue = CommandContainer.DocMgmtCmdNames.CMD_DOC_KEYWORD_OPEN,
      });

      SCHeaderCommandNameProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata()
      {
        DefaultValue = CommandContainer.DocMgmtCmdNames.CMD_NAV_KEYWORD_LIST
      });
    }


    public string SCAppCmdNameKeyWordAdd
    {
      get { return (string)GetValue(SCAppCmdNameKeyWordAddProperty); }
      set { SetValue(SCAppCmdNameKeyWordAddProperty, value); }
    }

    public CommandContainer.AppCmdDescriptor SCAppCmdDescKeyWordAdd
    {
      get { return (CommandContainer.AppCmdDescriptor)GetValue(SCAppCmdDescKeyWordAddProperty); }
      set { SetValue(SCAppCmdDescKeyWordAddProperty, value); }
    }

    /// <summary>
    /// Throws on null data; if the descriptor is unset or its command is not an
    /// IAppCmdDocumentAddKeyWord, the drop is ignored.
    /// </summary>
    protected override void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data)
    {
      if (data == null)
      {
        throw new ArgumentNullException("data");
      }

      var cmd = SCAppCmdDescKeyWordAdd?.Command as IAppCmdDocumentAddKeyWord;
      if (cmd != null)
      {
        // The ID is assigned before the availability check and stays on the command even when the
        // check fails.
        cmd.SCKeyWordID = data.ID;

        if (cmd.SCCanBeExecuted)
        {
          // The parameter is null because the command takes its input from SCKeyWordID.
          cmd.Execute(null);
        }
      }
    }

    protected override void SCOnApplyTemplate(ApplicationEvent evt)
    {
      base.SCOnApplyTemplate(evt);

      // Only binds when nothing was assigned, so a descriptor set explicitly by the caller is
      // kept.
      if (SCAppCmdDescKeyWordAdd == null)
      {
        SCControl.SetBindingCommandDesc(this, SCAppCmdDescKeyWordAddProperty, SCAppCmdNameKeyWordAddProperty);
      }

      // A new context menu is created on every template application and replaces the previous one.
      SCItemContextMenu = new SCContextMenu() { SCContextMenuName = CommandContainer.DocMgmtMenuNames.MENU_CTX_DOC_KEYWORDS };
      SCEntityName = Syretec.Database.Entities.KeyWord.ENTITY_NAME;
    }
  }
}
