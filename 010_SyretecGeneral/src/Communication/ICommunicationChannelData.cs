namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="CommunicationChannelData"/>.
    /// </summary>
    public interface ICommunicationChannelData
    {
        /// <summary>
        /// Channel-ID
        /// </summary>
        long ChannelID { get; }

        /// <summary>
        /// Channel-Relation-ID
        /// </summary>
        long? ChannelRelationID { get; }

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
