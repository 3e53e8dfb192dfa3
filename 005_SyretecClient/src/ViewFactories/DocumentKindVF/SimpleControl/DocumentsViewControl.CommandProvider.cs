using Syretec.Client.CommandContainer;
using Syretec.Client.View;
using Syretec.Client.ViewModels;

namespace Syretec.Client.ViewFactories.DocumentKindVF.SimpleControl
{
    partial class DocumentsViewControl
    {
        private partial class CommandProvider
        {
            /// <summary>
            /// The commands work on the documents of the document kind the view model shows.
            /// </summary>
            public CommandProvider(KindDocumentsControlViewModel viewModel)
                : base(viewModel)
            {
            }
        }
    }
}
