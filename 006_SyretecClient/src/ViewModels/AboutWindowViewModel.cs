using Syretec.Client.ViewModel;
using Syretec.General.Data;

namespace Syretec.Client.ViewModels
{
    /// <summary>
    /// Non-persistent data for the dialog window displaying information about the program.
    /// </summary>
    public class AboutWindowViewModel : ViewModelBase<NoData>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public AboutWindowViewModel() : base(NoData.Instance)
        { }
    }
}
