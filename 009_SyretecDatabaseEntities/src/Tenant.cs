using System;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// A tenant (Mandant). Every other row belongs to one through its TenantID. Only the
    /// [DataMember] properties are serialized.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tenant : IEntity
    {
        public static readonly String ENTITY_NAME = "Tenant";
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

        /// <summary>
        /// A tenant belongs to itself, so this is its own ID. It is no column of its own.
        /// </summary>
        public long TenantID
        {
            get { return ID; }
            set { ID = value; }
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
        public string Description
        {
            get;
            set;
        }

        public Tenant() { }
    }
}
