using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Opens a control view that takes no parameter in a view area of the main window; a view of
    /// the type already open there comes to the front instead.
    /// </summary>
    public class AppCmdNavigateControlNoParam : AppCmdNavigateBase<NoData>
    {
        public AppCmdNavigateControlNoParam(IViewModel viewModel, string viewTypeID, string viewAreaName, bool getIsAvailableOn)
            : base(viewModel, viewTypeID, WindowOpenMode.UniqueView, getIsAvailableOn)
        {
            ViewAreaName = viewAreaName;
        }

        /// <summary>
        /// Area the view opens in.
        /// </summary>
        public string ViewAreaName { get; }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            UIData.Navigation.OpenControlView(evt, ViewTypeID, NoData.Instance, ViewAreaName);
            return Task.CompletedTask;
        }
    }
}
