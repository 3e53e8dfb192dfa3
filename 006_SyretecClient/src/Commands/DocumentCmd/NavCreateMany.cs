/*
 * Opens a unique window for creating many documents from a storage location. It reads three values
 * bound from the view model: the storage location ID, a file count and a provider of available
 * files. The command is available only when the ID is positive, the count is positive and the
 * provider is set. On execution it sends the location ID and the IDs of the available files to
 * EvaluateStorageLocation. It then opens the window with the location ID and the file results the
 * server returned.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Syretec.Client.Command;
using Syretec.Client.CommandExt;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModelParams;
using Syretec.General.Communication;
using Syretec.General.Trace;


namespace Syretec.Client.Commands.DocumentCmd
{
    /// <summary>
    /// Command that opens the window for creating many documents from a storage location.
    /// </summary>
    public class NavCreateMany : AppCmdNavigateBase<DocumentCreateManyViewParam>
    {
        /*----------------------------------------------------------------------------------------------*/
        #region Construction

        public NavCreateMany(IViewModel viewModel, string viewModelStorageLocationIdPath, string viewModelFileCountPath, string viewModelAvailabelFilesProviderPath) : base(
            viewModel, "11404",
            WindowOpenMode.UniqueView,
            getIsAvailableOn: true)
        {
            // Each binder links a dependency property to a path on the view model, so the SC
            // properties below read live view model values.
            AddPropertyBinder(SCStorageLocationIDProperty, viewModel, viewModelStorageLocationIdPath);
            AddPropertyBinder(SCFileCountProperty, viewModel, viewModelFileCountPath);
            AddPropertyBinder(SCAvailableFilesProviderProperty, viewModel, viewModelAvailabelFilesProviderPath);
        }
        #endregion
        /*----------------------------------------------------------------------------------------------*/
        #region Overrides

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            // The three bound values are added to the base dependencies so that availability is
            // tied to changes in them.
            base.AddCanBeExecutedDependencies(pathCollector);

            pathCollector.AddPath<NavCreateMany>(this, c => c.SCStorageLocationID);
            pathCollector.AddPath<NavCreateMany>(this, c => c.SCFileCount);
            pathCollector.AddPath<NavCreateMany>(this, c => c.SCAvailableFilesProvider);
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            // The null test cannot be dropped. For a null long? the lifted comparison null <= 0 is
            // false, so without it a missing ID would pass. A value of 0 or -3 is rejected by the
            // second test.
            if (SCStorageLocationID == null || SCStorageLocationID <= 0)
                return false;

            // An unbound int dependency property reads as 0, so an unset count keeps the command
            // unavailable.
            if (SCFileCount <= 0)
                return false;

            if (SCAvailableFilesProvider == null)
                return false;

            return true;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Execution checks the ID and provider again but not the count; with no ID or no
            // provider it returns without calling the server or opening a window.
            if (!SCStorageLocationID.HasValue || SCAvailableFilesProvider == null)
                return;

            // Evaluate the storage location.
            // -----
            var requestData = new StorageLocationEvalRequestData(
                SCStorageLocationID.Value,
                SCAvailableFilesProvider.GetAvailableItems<Syretec.Database.Entities.IStorageLocationFile>()
                                .Select(c => new StorageLocationFileRefData(c.ID))
                                .ToList()
                                );

            // The request lists one file reference per available storage location file, built from
            // that file's ID. With an empty provider, the list sent is empty.
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IStorageLocationEvalRequestData, IStorageLocationEvalResultData>(
                evt, (um, p) => um.EvaluateStorageLocation(p), requestData);
            // A failed evaluation throws here, before any view parameters are built, so the window
            // does not open.
            response.Result.ThrowExceptionOnFailed();

            // Create parameters.
            // -----
            var viewParams = new DocumentCreateManyViewParam(SCStorageLocationID.Value, response.Data.FileResults);

            // Open the window.
            // -----
            OpenWindowView(evt, viewParams);
        }
        #endregion
        /*----------------------------------------------------------------------------------------------*/
        #region Properties

        public long? SCStorageLocationID => (long?)GetValue(SCStorageLocationIDProperty);

        /// <summary>
        /// The cast assumes an int value; the property is registered as int, so the default is 0.
        /// </summary>
        public int SCFileCount => (int)GetValue(SCFileCountProperty);

        /// <summary>
        /// Null until the binder supplies a provider.
        /// </summary>
        public IAvailableItemsProvider SCAvailableFilesProvider => (IAvailableItemsProvider)GetValue(SCAvailableFilesProviderProperty);
        #endregion
        /*----------------------------------------------------------------------------------------------*/
        #region Dependency properties

        private static readonly Type ThisClass = typeof(NavCreateMany);

        /// <summary>
        /// Registered without metadata, so the default is null for long? and for the provider, and
        /// 0 for the int count.
        /// </summary>
        public static readonly DependencyProperty SCStorageLocationIDProperty = DependencyProperty.Register(
            nameof(SCStorageLocationID), typeof(long?), ThisClass);

        public static readonly DependencyProperty SCFileCountProperty = DependencyProperty.Register(
            nameof(SCFileCount), typeof(int), ThisClass);

        public static readonly DependencyProperty SCAvailableFilesProviderProperty = DependencyProperty.Register(
            nameof(SCAvailableFilesProvider), typeof(IAvailableItemsProvider), ThisClass);
        #endregion
    }
}
