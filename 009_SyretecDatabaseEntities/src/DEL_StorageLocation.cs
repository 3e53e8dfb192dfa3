/*
 * Holds a storage location's type, definition text, state and orphan flag, plus timings from its
 * last evaluation, as a serializable data-contract entity. It carries the shared tenant, creation,
 * modification and row-version fields. It also has a DeletedItemID key with a matching DeletedItem
 * reference, and a list of DEL_StorageLocation_FileType rows that point back to it. The class only
 * stores values, so the code that fills it must keep each key consistent with its reference.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Database;
using Syretec.General.Communication;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_StorageLocation : IDEL_StorageLocation
    {
        // EntityNames
        public static readonly string ENTITY_NAME = "DEL_StorageLocation";
        /// <summary>
        /// Parsed once from the literal, using the invariant culture, when the type is initialised,
        /// so the number does not depend on the thread's culture.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20031", CultureInfo.InvariantCulture);

        public string EntityName
        {
            get { return (ENTITY_NAME); }
        }

        #region IEntity Properties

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

        #endregion // IEntity

        #region IEntityDeleted Properties

        [DataMember]
        public long DeletedItemID { get; set; }

        [DataMember]
        public DeletedItem DeletedItem { get; set; }

        #endregion // IEntityDeleted

        /// <summary>
        /// Starts as null, not as an empty list, so callers must check it before enumerating.
        /// </summary>
        [DataMember]
        public List<DEL_StorageLocation_FileType> FileTypes { get; set; }

        [DataMember]
        public StorageLocationType Type { get; set; }

        [DataMember]
        public string Definition { get; set; }

        [DataMember]
        public StorageLocationState State { get; set; }

        [DataMember]
        public bool IsOrphan { get; set; }

        /// <summary>
        /// Nullable, so an unset value stays distinct from DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DateLastEval { get; set; }

        [DataMember]
        public DateTime? DateStartDocument { get; set; }

        /// <summary>
        /// Each of the four durations is TimeSpan.Zero until it is set.
        /// </summary>
        [DataMember]
        public TimeSpan DurationLastEvalTotal { get; set; }

        [DataMember]
        public TimeSpan DurationLastEvalDatabaseRead { get; set; }

        [DataMember]
        public TimeSpan DurationLastEvalFileSystemRead { get; set; }

        [DataMember]
        public TimeSpan DurationLastEvalDatabaseWrite { get; set; }

    }// DEL_StorageLocation : IDEL_StorageLocation

}// namespace
