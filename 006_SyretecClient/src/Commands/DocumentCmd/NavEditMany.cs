/*
 * Opens a unique window for editing many documents, given a document count and a provider of
 * available documents, both bound from the view model. The command is available only when the
 * count is positive and the provider is set. Execution collects the ID of each available
 * IDocumentViewModel into the view parameters and opens the window. It does this synchronously and
 * contacts no server.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Syretec.Client.Command;
using Syretec.Client.CommandExt;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModelParams;
using Syretec.General.Trace;


namespace Syretec.Client.Commands.DocumentCmd
{
    /// <summary>
    /// Command that opens the window for editing many documents.
    /// </summary>
    public class NavEditMany : AppCmdNavigateBase<DocumentEditManyViewParam>
    {
        /*----------------------------------------------------------------------------------------------*/
        #region Construction

        public NavEditMany(IViewModel viewModel, string viewModelDocumentCountPath, string viewModelAvailableDocumentsProviderPath) : base(
            viewModel, "11406",
            WindowOpenMode.UniqueView,
            getIsAvailableOn: true)
        {
            // Links the two dependency properties to their view model paths, so the SC properties
            // read live values.
            AddPropertyBinder(SCDocumentCountProperty, viewModel, viewModelDocumentCountPath);
            AddPropertyBinder(SCAvailableDocumentsProviderProperty, viewModel, viewModelAvailableDocumentsProviderPath);
        }
        #endregion
        /*----------------------------------------------------------------------------------------------*/
        #region Overrides

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            // Both bound values join the base dependencies so that availability follows their
            // changes.
            base.AddCanBeExecutedDependencies(pathCollector);

            pathCollector.AddPath<NavEditMany>(this, c => c.SCDocumentCount);
            pathCollector.AddPath<NavEditMany>(this, c => c.SCAvailableDocumentsProvider);
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            // The count defaults to 0 when unbound, which keeps the command unavailable.
            if (SCDocumentCount <= 0)
                return false;

            if (SCAvailableDocumentsProvider == null)
                return false;

            return true;
        }

        /// <summary>
        /// No await is needed: the ID list is built in memory and a completed task is returned.
        /// </summary>
        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Only the provider is checked again here. If it is null, nothing opens; if it yields
            // no documents, the window opens with an empty ID list.
            if (SCAvailableDocumentsProvider != null)
            {
                // Create parameters.
                // -----
                var viewParams = new DocumentEditManyViewParam(SCAvailableDocumentsProvider.GetAvailableItems<EntityViewModels.IDocumentViewModel>().Select(c => c.ID).ToList());

                // Open the window.
                // -----
                OpenWindowView(evt, viewParams);
            }

            return Task.CompletedTask;
        }
        #endregion
        /*----------------------------------------------------------------------------------------------*/
        #region Properties

        public int SCDocumentCount => (int)GetValue(SCDocumentCountProperty);

        /// <summary>
        /// Null until the binder supplies a provider.
        /// </summary>
        public IAvailableItemsProvider SCAvailableDocumentsProvider => (IAvailableItemsProvider)GetValue(SCAvailableDocumentsProviderProperty);
        #endregion
        /*----------------------------------------------------------------------------------------------*/
        #region Dependency properties

        private static readonly Type ThisClass = typeof(NavEditMany);

        /// <summary>
        /// With no metadata, the count defaults to 0 and the provider to null.
        /// </summary>
        public static readonly DependencyProperty SCDocumentCountProperty = DependencyProperty.Register(
            nameof(SCDocumentCount), typeof(int), ThisClass);

        public static readonly DependencyProperty SCAvailableDocumentsProviderProperty = DependencyProperty.Register(
            nameof(SCAvailableDocumentsProvider), typeof(IAvailableItemsProvider), ThisClass);
        #endregion
    }
}
