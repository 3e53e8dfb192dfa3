using Syretec.General.Collections;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List in which the user checks entries, and which keeps other sets of IDs in step with the
    /// IDs of its checked entries.
    /// </summary>
    public interface IMulitSelectIDSetConnector
    {
        /// <summary>
        /// Keeps the target set equal to the checked IDs; two way, checking follows the target
        /// set as well.
        /// </summary>
        void Subscribe(IObservableSet<long> target, bool isTwoWay);

        /// <summary>
        /// Stops keeping the target set in step.
        /// </summary>
        void Unsubscribe(IObservableSet<long> target);
    }
}
