namespace Syretec.General.Communication
{
    using System;

    /// <summary>
    /// Required query parameters, for documents which are in transit between two offices,
    /// or from one office, as to another office... in a deux phases.
    /// </summary>
    public class QPStorLocIDDateCreate : IQPStorLocIDDateCreate,
        IEquatable<QPStorLocIDDateCreate>, IQueryParameterComparer
    {
        public QPStorLocIDDateCreate(long storageLocationId, DateTime dateCreate)
        {
            StorageLocationID = storageLocationId;
            DateCreate = dateCreate;
        }

        public long StorageLocationID { get; }
        public DateTime DateCreate { get; }

        #region IEquatable

        /// <summary>
        /// Compare to other IQPStorLocIDDateCreate objects, for equal values.
        /// </summary>
        /// <param name="other"></param>
        public bool Equals(QPStorLocIDDateCreate other)
        {
            return HasSameParameterValue(other);
        }

        /// <summary>
        /// Compares the current object with another object, and determines whether
        /// their values are equivalent, based on this item's type or contract.
        /// </summary>
        /// <param name="other"></param>
        public bool HasSameParameterValue(object other)
        {
            // Null and objects without the interface never match.
            if (!(other is IQPStorLocIDDateCreate otherwithinterface))
                return false;

            if (otherwithinterface.StorageLocationID != StorageLocationID)
                return false;

            // DateTime compares ticks only, ignoring Kind, so the full timestamp must match, not
            // just the date.
            if (otherwithinterface.DateCreate != DateCreate)
                return false;

            return true;
        }

        public override bool Equals(object obj)
        {
            // Only a QPStorLocIDDateCreate or derived type can be equal here; any other
            // IQPStorLocIDDateCreate casts to null and is unequal, though HasSameParameterValue
            // would accept it.
            return Equals(obj as QPStorLocIDDateCreate);
        }

        public override int GetHashCode()
        {
            // Hashes exactly the two compared fields, keeping equal values on equal hashes.
            return (StorageLocationID, DateCreate).GetHashCode();
        }

        #endregion
    }
}
