/*
 * Immutable carrier of a remaining-seconds count, stored as given without a range check.
 */
namespace Syretec.General.Communication
{
    public class RequestCloseClientData
        : IRequestCloseClientData
    {
        public RequestCloseClientData(int remainingSeconds)
        {
            RemainingSeconds = remainingSeconds;
        }

        public int RemainingSeconds { get; }
    }
}
