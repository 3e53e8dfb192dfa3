/*
 * Serializable description of a file type keyed by extension, with a flag and a local application
 * path. Every member is a plain auto-property with no checks, and only [DataMember] members are
 * written by the data-contract serializer.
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
    public class FileType
        : IFileType
    {
		#region Constructors
		public FileType() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "FileType";

        /// <summary>
        /// Invariant-culture parse at type initialization, so this is always 20080.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20080", CultureInfo.InvariantCulture);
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

        /// <summary>
        /// Extension, Name, Description and LocalAppFilePath accept any string, including empty
        /// ones, and stay null until assigned.
        /// </summary>
        [DataMember]
        public string Extension { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// False on a new instance until it is set.
        /// </summary>
        [DataMember]
        public bool UseStandardApp { get; set; }

        [DataMember]
        public string LocalAppFilePath { get; set; }
    }
}
