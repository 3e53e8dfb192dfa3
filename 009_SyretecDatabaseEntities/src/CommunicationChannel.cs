/*
 * Carries one communication channel as a serializable data object: a tenant link, creation and
 * modification dates, a row version, a CommunicationChannelType taken from
 * Syretec.General.Communication, and free-text Name, Description and Definition. Every stored
 * value is a [DataMember]. The static ENTITY_NAME and ENTITY_NAME_ID and the EntityName getter
 * only identify the type, and data-contract serialization skips them.
 */
using Syretec.General.Communication;
using System;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class CommunicationChannel : ICommunicationChannel
    {
        public static readonly String ENTITY_NAME = "CommunicationChannel";
        public static readonly int ENTITY_NAME_ID = int.Parse("20010", System.Globalization.CultureInfo.InvariantCulture);
        public String EntityName
        {
            get { return ENTITY_NAME; }
        }

        [DataMember]
        public long ID
        {
            get;
            set;
        }

        [DataMember]
        public long TenantID
        {
            get;
            set;
        }
        [DataMember]
        public Tenant Tenant
        {
            get;
            set;
        }
        [DataMember]
        public DateTime DateCreate
        {
            get;
            set;
        }
        [DataMember]
        public DateTime DateModify
        {
            get;
            set;
        }
        [DataMember]
        public long RowVersion
        {
            get;
            set;
        }
        [DataMember]
        public CommunicationChannelType Type
        {
            get;
            set;
        }
        [DataMember]
        public string Name
        {
            get;
            set;
        }
        [DataMember]
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// Definition is a plain string here; nothing in this class checks or parses its content.
        /// </summary>
        [DataMember]
        public string Definition
        {
            get;
            set;
        }

        public CommunicationChannel() { }
    }
}
