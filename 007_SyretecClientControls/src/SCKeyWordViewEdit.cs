/*
 * Pairs SCKeyWordView with SCKeyWordEdit in the standard view/edit control, each lambda selecting
 * its control's SCKeyWord property.
 */
using System.Linq.Expressions;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Controls
{
  public class SCKeyWordViewEdit : SCEntityViewEditStandard<SCKeyWordView, SCKeyWordEdit>
  {
    public SCKeyWordViewEdit() : base(c => c.SCKeyWord, c => c.SCKeyWord)
    {
    }
  }
}
