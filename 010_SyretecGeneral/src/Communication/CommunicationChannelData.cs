namespace Syretec.General.Communication
{
        /// <summary>
        /// Datenstruktur eines Kommunikationswegs
        /// </summary>
        public class CommunicationChannelData : ICommunicationChannelData
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                /// <param name="channelID">Channel-ID</param>
                /// <param name="channelRelationID">Channel-Relation-ID</param>
                /// <param name="type">Type</param>
                /// <param name="name">Name</param>
                /// <param name="description">Description</param>
                /// <param name="definition">Definition</param>
                public CommunicationChannelData(
                        long channelID,
                        long? channelRelationID,
                        CommunicationChannelType type,
                        string name,
                        string description,
                        string definition)
                {
                        // All values are taken over unchecked.
                        ChannelID = channelID;
                        // Nullable; a channel may have no relation ID.
                        ChannelRelationID = channelRelationID;
                        // The type is stored next to the free-text definition; how it is read is
                        // not defined here.
                        Type = type;
                        Name = name;
                        Description = description;
                        Definition = definition;
                }

                /// <summary>
                /// Channel-ID
                /// </summary>
                public long ChannelID { get; }

                /// <summary>
                /// Channel-Relation-ID
                /// </summary>
                public long? ChannelRelationID { get; }

                /// <summary>
                /// Channel-Type
                /// </summary>
                public CommunicationChannelType Type { get; }


                /// <summary>
                /// Name des Kommunikationswegs
                /// </summary>
                public string Name { get; }

                /// <summary>
                /// Beschreibung des Kommunikationswegs
                /// </summary>
                public string Description { get; }

                /// <summary>
                /// Definition des Kommunikationswegs
                /// </summary>
                public string Definition { get; }
        }
}
