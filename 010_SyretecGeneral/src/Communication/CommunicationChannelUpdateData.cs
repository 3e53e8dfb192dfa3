namespace Syretec.General.Communication
{
        /// <summary>
        /// Datenstruktur zum Update eines Kommunikationswegs
        /// </summary>
        public class CommunicationChannelUpdateData : ICommunicationChannelUpdateData
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                /// <param name="id">Id des Kommunikationswegs</param>
                /// <param name="rowVersion">Letzte bekannte Version</param>
                /// <param name="name">Name</param>
                /// <param name="description">Description</param>
                /// <param name="type">Type</param>
                /// <param name="definition">Definition</param>
                public CommunicationChannelUpdateData(long id, long rowVersion, string name, string description, CommunicationChannelType type, string definition)
                {
                        // Carries the full set of values, so every field is replaced on update,
                        // not just the changed ones.
                        ID = id;
                        // The last version the caller read, used to detect concurrent changes.
                        RowVersion = rowVersion;
                        Name = name;
                        Description = description;
                        Type = type;
                        Definition = definition;
                }

                /// <summary>
                /// Id des Kommunikationswegs
                /// </summary>
                public long ID { get; }

                /// <summary>
                /// Letzte bekannte Version
                /// </summary>
                public long RowVersion { get; }


                /// <summary>
                /// Name des Kommunikationswegs
                /// </summary>
                public string Name { get; }

                /// <summary>
                /// Beschreibung des Kommunikationswegs
                /// </summary>
                public string Description { get; }

                /// <summary>
                /// Channel-Type
                /// </summary>
                public CommunicationChannelType Type { get; }

                /// <summary>
                /// Definition des Kommunikationswegs
                /// </summary>
                public string Definition { get; }
        }
}
