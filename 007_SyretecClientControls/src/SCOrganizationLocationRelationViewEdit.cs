using Syretec.Client.Controls;
using System.Windows.Controls;
using Syretec.Client.ViewModels;
using Syretec.Client.Communication;
using Syretec.Client.Controls.Dialogs;
using Syretec.Client.Database;

namespace Syretec.Client.Controls
{
  /*====================================================================*/
  public class SCOrganizationLocationRelationViewEdit : SCEntityViewEditStandard<SCOrganizationLocationRelationView,
                                                                                 SCOrganizationLocationRelationEdit>
  {
  }
}
