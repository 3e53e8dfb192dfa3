/*
 * Holds the settings for a directory-evaluation grid column: its definition, whether it is visible
 * by default and an optional default width. All three are passed to the base class, and this
 * object produces the matching column configuration when asked.
 */
using System;
using System.Linq.Expressions;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.Controls.Dialogs;
using System.Windows;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
  /*======================================================================*/
  public class StorLocDirEvalGridViewColumnConfigurationInfo : ItemTemplateGridViewColumnConfigurationInfo<StorLocDirEvalGridViewColumnDefinition>
  {
    public StorLocDirEvalGridViewColumnConfigurationInfo(StorLocDirEvalGridViewColumnDefinition definition, Boolean defaultIsVisible, Double? defaultWidth) : base(definition, defaultIsVisible, defaultWidth)
    {
    }

    //=============================================
    public override IGridViewColumnConfiguration CreateConfiguration()
    {
      // Each call returns a new configuration object that refers back to this info instance.
      return new StorLocDirEvalGridViewColumnConfiguration(this);
    }
  }
}
