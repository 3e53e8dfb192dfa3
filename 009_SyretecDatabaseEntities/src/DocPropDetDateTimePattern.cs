/*
 * Holds one pattern string and its integer Position for a DocPropDetDateTime parent. The parent is
 * identified both by DocPropDetDateTimeID and by a direct reference. The class only stores values,
 * and Position is the only ordering information a pattern row carries.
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
    public class DocPropDetDateTimePattern : IDocPropDetDateTimePattern
    {
        // EntityNames
        public static readonly string ENTITY_NAME = "DocPropDetDateTimePattern";
        public static readonly int ENTITY_NAME_ID = int.Parse("20610", CultureInfo.InvariantCulture);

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
        public long DocPropDetDateTimeID { get; set; }

        [DataMember]
        public DocPropDetDateTime DocPropDetDateTime { get; set; }

        /// <summary>
        /// Plain int with no range check, so duplicates, gaps or negative values are not prevented
        /// here.
        /// </summary>
        [DataMember]
        public int Position { get; set; }

        /// <summary>
        /// Null on a new instance, because string properties are not initialised.
        /// </summary>
        [DataMember]
        public string Pattern { get; set; }

    }// DocPropDetDateTimePattern : IDocPropDetDateTimePattern

}// namespace
