/*
 * Serializable tenant-scoped keyword holding only a name and a description alongside the common
 * ID, tenant and timestamp members. No validation happens here.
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
    public class KeyWord
        : IKeyWord
    {
		#region Constructors
		public KeyWord() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "KeyWord";

        /// <summary>
        /// Parsed once with the invariant culture to 20070, so a culture change cannot alter it.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20070", CultureInfo.InvariantCulture);
        #endregion

        /// <summary>
        /// Defaults to 0 on a new instance.
        /// </summary>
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
