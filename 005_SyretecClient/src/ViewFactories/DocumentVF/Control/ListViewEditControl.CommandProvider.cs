using Syretec.Client.CommandContainer;
using Syretec.Client.View;
using Syretec.Client.ViewModels;

namespace Syretec.Client.ViewFactories.DocumentVF.Control
{
    partial class ListViewEditControl
    {
        partial class CommandProvider
        {
            /// <summary>
            /// The document list is shown in flavor 0; the detail flag and the selected document
            /// are found at the default paths of the view model.
            /// </summary>
            public CommandProvider(DocumentListViewModel viewModel)
                : base(viewModel, 0, null, null, null)
            {
            }
        }
    }
}
