using Syretec.Client.EntityViewModels;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Document Person panel
    /// </summary>
    public class SCDocumentPersonPanel :
       SCPersonPanelBase<SCDocumentPersonView>
    {
    }
}
