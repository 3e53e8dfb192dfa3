using System.Threading.Tasks;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Opens a view with a parameter fixed when the command is made.
    /// </summary>
    /// <typeparam name="TParam">Type of the parameter the view is opened with.</typeparam>
    public class AppCmdNavigateParamFixed<TParam> : AppCmdNavigateBase<TParam>
    {
        public AppCmdNavigateParamFixed(IViewModel viewModel, string viewTypeID, TParam param, WindowOpenMode openMode = WindowOpenMode.UniqueView, bool getIsAvailableOn = true)
            : base(viewModel, viewTypeID, openMode, getIsAvailableOn)
        {
            Param = param;
        }

        public TParam Param { get; }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            OpenWindowView(evt, Param);
            return Task.CompletedTask;
        }
    }
}
