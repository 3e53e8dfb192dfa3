/*
 * Ties one DEL_StorageLocation to a file type by ID, with a flag for whether that file type shall
 * be evaluated and a file count. StorageLocationID and the StorageLocation reference describe the
 * same parent, and nothing here keeps them in step, so both must be set together.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Database;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_StorageLocation_FileType : IDEL_StorageLocation_FileType
    {
        // EntityNames
        public static readonly string ENTITY_NAME = "DEL_StorageLocation_FileType";
        public static readonly int ENTITY_NAME_ID = int.Parse("20421", CultureInfo.InvariantCulture);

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

        [DataMember]
        public long StorageLocationID { get; set; }

        /// <summary>
        /// Points back to the owner whose FileTypes list holds this row, giving a two-way link
        /// between the objects.
        /// </summary>
        [DataMember]
        public DEL_StorageLocation StorageLocation { get; set; }

        /// <summary>
        /// Only the key is stored; unlike DocumentFilter_FileType, there is no FileType reference
        /// property.
        /// </summary>
        [DataMember]
        public long FileTypeID { get; set; }

        [DataMember]
        public bool ShallBeEvaluated { get; set; }

        [DataMember]
        public int NumFiles { get; set; }

    }// DEL_StorageLocation_FileType : IDEL_StorageLocation_FileType

}// namespace
