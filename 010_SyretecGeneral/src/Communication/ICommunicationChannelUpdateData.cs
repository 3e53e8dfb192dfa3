namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="CommunicationChannelUpdateData"/>.
    /// </summary>
    public interface ICommunicationChannelUpdateData
    {
        /// <summary>
        /// Id des Kommunikationswegs
        /// </summary>
        long ID { get; }

        /// <summary>
        /// Letzte bekannte Version
        /// </summary>
        long RowVersion { get; }

        /// <summary>
        /// Name des Kommunikationswegs
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Beschreibung des Kommunikationswegs
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Channel-Type
        /// </summary>
        CommunicationChannelType Type { get; }

        /// <summary>
        /// Definition des Kommunikationswegs
        /// </summary>
        string Definition { get; }
    }
}
