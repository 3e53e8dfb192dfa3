/*
 * Create-mode view/edit pair for keywords. It selects each control's SCKeyWord, an
 * SCAppCmdNameSave selector and the create-new-item command name for the base.
 */
using System.Linq.Expressions;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Controls
{
  public class SCKeyWordViewEditCreate : SCEntityViewEditCreateStandard<SCKeyWordView, SCKeyWordEdit>
  {
    public SCKeyWordViewEditCreate() : base(
      c => c.SCKeyWord, c => c.SCKeyWord, 
      v => v.SCAppCmdNameSave, StandardCmdNames.CMD_CREATE_NEW_ITEM)
    {
    }
  }
}
