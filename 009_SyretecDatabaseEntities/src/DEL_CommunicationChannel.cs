/*
 * Mirrors CommunicationChannel field for field (Type, Name, Description and Definition, plus
 * tenant link, dates and row version) under its own entity name and ID, and both serializers can
 * carry it. Unlike DEL_Category or DEL_Document, it has no DeletedItemID or DeletedItem, so
 * nothing in this class links it to a DeletedItem record.
 */
using Syretec.General.Communication;
using System;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_CommunicationChannel : IDEL_CommunicationChannel
    {
        public static readonly String ENTITY_NAME = "DEL_CommunicationChannel";
        /// <summary>
        /// Parsed at type initialization with the invariant culture; the digits differ from
        /// CommunicationChannel.ENTITY_NAME_ID, so the two types carry different values.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20011", System.Globalization.CultureInfo.InvariantCulture);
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
        [DataMember]
        public string Definition
        {
            get;
            set;
        }

        public DEL_CommunicationChannel() { }
    }
}
