using Syretec.Client.View;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Connects a part of a view built for an entity control to the control that hosts it.
    /// </summary>
    public interface IEntityControlNavBinder
    {
        /// <summary>
        /// Binds the part to the host.
        /// </summary>
        void Bind(ApplicationEvent evt, IEntityControl hostControl, ISimpleControlView view);
    }
}
