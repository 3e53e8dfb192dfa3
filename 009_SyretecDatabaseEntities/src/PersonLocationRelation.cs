/*
 * Serializable named relation value that Person_Location can reference through its nullable
 * LocationRelationID. It holds only a name and a description besides the common members.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using System;
using System.Globalization;
using System.Runtime.Serialization;


namespace Syretec.Database.Entities
{
    [Serializable()]
    [DataContract()]
    public class PersonLocationRelation
        : IPersonLocationRelation
    {
		#region Constructors
		public PersonLocationRelation() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "PersonLocationRelation";

        /// <summary>
        /// Parsed once with the invariant culture to 20230.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20230", CultureInfo.InvariantCulture);
        #endregion

        [DataMember]
        public long ID { get; set; }

        [DataMember]
        public long TenantID { get; set; }

        [DataMember]
        public Tenant Tenant { get; set; }

        [DataMember]
        public DateTime DateCreate { get; set; }

        [DataMember]
        public DateTime DateModify { get; set; }

        [DataMember]
        public long RowVersion { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
