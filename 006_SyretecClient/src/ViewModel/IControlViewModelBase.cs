using System.Threading.Tasks;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a control whose data follows one parameter, such as the ID of the entity the
    /// control shows; setting the parameter loads the data for it.
    /// </summary>
    /// <typeparam name="TParameter">Type of the parameter.</typeparam>
    public interface IControlViewModelBase<TParameter> : IViewModel
    {
        /// <summary>
        /// Sets the parameter and loads the data for it.
        /// </summary>
        Task UpdateQueryParameterAsync(ApplicationEvent evt, TParameter parameterValue);
    }
}
