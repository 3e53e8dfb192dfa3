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
  public class StorLocDirEvalGridViewColumnConfiguration : ItemTemplateGridViewColumnConfiguration<StorLocDirEvalGridViewColumnDefinition,StorLocDirEvalGridViewColumnConfigurationInfo>
  {

    //=============================================
    public StorLocDirEvalGridViewColumnConfiguration(StorLocDirEvalGridViewColumnConfigurationInfo configurationInfo)
      : base(configurationInfo)
    {
    }
  }
}
