namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="CommunicationChannelNewData"/>.
    /// </summary>
    public interface ICommunicationChannelNewData
    {
        /// <summary>
        /// Mandanten-ID
        /// </summary>
        long TenantID { get; }

        /// <summary>
        /// Channel-Type
        /// </summary>
        CommunicationChannelType Type { get; }

        /// <summary>
        /// Name des Kommunikationswegs
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Beschreibung des Kommunikationswegs
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Definition des Kommunikationswegs
        /// </summary>
        string Definition { get; }
    }
}
