using Syretec.Client.EntityViewModels;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Document organization panel
    /// </summary>
    public class SCDocumentOrganizationPanel :
       SCOrganizationPanelBase<SCDocumentOrganizationView>
    {
    }
}
