using System.ComponentModel;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Data behind a view. A view model is initialized once before its view shows it, tells every
    /// change of a property through PropertyChanged, and is closed when its view goes away.
    /// </summary>
    public interface IViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// True once Initialize has run; stays true after Close.
        /// </summary>
        bool IsInitialized { get; }

        /// <summary>
        /// The licence notice of the program, the same for every view model.
        /// </summary>
        LicenseData LicenseData { get; }

        /// <summary>
        /// Builds the data of the view model and then of its child view models. A second call does
        /// nothing.
        /// </summary>
        void Initialize(ApplicationEvent evt);

        /// <summary>
        /// Closes the child view models and then the view model itself. A second call, or a call
        /// before Initialize, does nothing.
        /// </summary>
        void Close(ApplicationEvent evt);
    }
}
