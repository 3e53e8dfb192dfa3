namespace Syretec.General.Communication
{
        /// <summary>
        /// Datenstruktur zum Anlegen eines Kommunikationswegs
        /// </summary>
        public class CommunicationChannelNewData : ICommunicationChannelNewData
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                /// <param name="tenantId">Mandanten-ID</param>
                /// <param name="name">Name</param>
                /// <param name="description">Description</param>
                /// <param name="type">Type</param>
                /// <param name="definition">Definition</param>
                public CommunicationChannelNewData(long tenantId, string name, string description, CommunicationChannelType type, string definition)
                {
                        // Creation holds no ID or row version; these exist only after storing.
                        TenantID = tenantId;
                        // The type is assigned before the name, unlike the parameter order; this
                        // has no effect, since the properties are independent.
                        Type = type;
                        Name = name;
                        Description = description;
                        Definition = definition;
                }

                /// <summary>
                /// Mandanten-ID
                /// </summary>
                public long TenantID { get; }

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
