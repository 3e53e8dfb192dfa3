/*
 * Serializable storage location with a type, a state, a definition string, an optional root
 * directory and a list of allowed file-type links. It also records statistics from its last
 * evaluation: when it ran, how long each phase took, and an orphan count. All members are plain
 * auto-properties, so nothing here computes or checks those statistics. Only [DataMember] members
 * are serialized by the data-contract serializer.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;


namespace Syretec.Database.Entities
{
    [Serializable()]
    [DataContract()]
    public class StorageLocation
        : IStorageLocation
    {
		#region Constructors
		public StorageLocation() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "StorageLocation";

        /// <summary>
        /// Parsed once with the invariant culture to 20030.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20030", CultureInfo.InvariantCulture);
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
        /// Nullable, so a location can exist without a root directory. RootDirectory may then be
        /// null too.
        /// </summary>
        [DataMember]
        public long? RootDirectoryID { get; set; }

        [DataMember]
        public StorageLocationDirectory RootDirectory { get; set; }

        /// <summary>
        /// The constructor does not create this list, so it is null until assigned.
        /// </summary>
        [DataMember]
        public List<StorageLocation_FileType> FileTypes { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public StorageLocationType Type { get; set; }

        [DataMember]
        public string Definition { get; set; }

        [DataMember]
        public StorageLocationState State { get; set; }

        [DataMember]
        public bool IsOrphan { get; set; }

        /// <summary>
        /// Both dates are nullable and null on a new instance. In contrast, DateCreate and
        /// DateModify default to DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DateLastEval { get; set; }

        [DataMember]
        public DateTime? DateStartDocument { get; set; }

        /// <summary>
        /// The four durations are TimeSpan.Zero until set and are stored independently. Nothing
        /// here makes the total equal the sum of the other three: for example, 1 s, 2 s and 3 s of
        /// phases can sit beside any total.
        /// </summary>
        [DataMember]
        public TimeSpan DurationLastEvalTotal { get; set; }

        [DataMember]
        public TimeSpan DurationLastEvalDatabaseRead { get; set; }

        [DataMember]
        public TimeSpan DurationLastEvalFileSystemRead { get; set; }

        [DataMember]
        public TimeSpan DurationLastEvalDatabaseWrite { get; set; }

        /// <summary>
        /// An int that starts at 0. It is not derived from IsOrphan or from any collection in this
        /// class.
        /// </summary>
        [DataMember]
        public int NumOrphanDocuments { get; set; }
    }
}
