using System.Collections.Generic;
using Syretec.General.EqualityComparer;

namespace Syretec.General.Communication
{
    /// <summary>
    /// One link from a person to an organization, with an optional relation kind.
    /// </summary>
    public class PersonOrganizationData : IPersonOrganizationData
    {
        public PersonOrganizationData(long orgnizationId, long? organizationRelationId)
        {
            this.OrganizationID = orgnizationId;
            this.OrganizationRelationID = organizationRelationId;
        }

        #region IPersonOrganizationData Members

        public long OrganizationID { get; }

        public long? OrganizationRelationID { get; }

        #endregion IPersonOrganizationData Members
    }

    /// <summary>
    /// Treats two links as equal when both the organization and the relation kind match, for
    /// example in de-duplication or set comparisons.
    /// </summary>
    public class PersonOrganizationDataEqualityComparer: IEqualityComparer<IPersonOrganizationData>
    {
        /// <summary>
        /// Single shared instance; the constructor is private because the comparer holds no state.
        /// </summary>
        public static PersonOrganizationDataEqualityComparer Instance { get; } = new PersonOrganizationDataEqualityComparer();
        private PersonOrganizationDataEqualityComparer()
        {
        }

        /// <summary>Determines whether the specified objects are equal.</summary>
        /// <param name="x">The first object of type <paramref name="T" /> to compare.</param>
        /// <param name="y">The second object of type <paramref name="T" /> to compare.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified objects are equal; otherwise, <see langword="false" />.</returns>
        public bool Equals(IPersonOrganizationData x, IPersonOrganizationData y)
        {
            // The same reference, including two nulls, counts as equal.
            if(ReferenceEquals(x, y))
                return true;
            // Exactly one null is never equal to an object.
            if(ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;
            if(x.OrganizationID != y.OrganizationID)
                return false;
            // Nullable comparison: two null relation IDs are equal, and null never equals a value.
            if(x.OrganizationRelationID != y.OrganizationRelationID)
                return false;
            return true;
        }

        /// <summary>Returns a hash code for the specified object.</summary>
        /// <param name="obj">The <see cref="T:System.Object" /> for which a hash code is to be returned.</param>
        /// <returns>A hash code for the specified object.</returns>
        /// <exception cref="T:System.ArgumentNullException">The type of <paramref name="obj" /> is a reference type and <paramref name="obj" /> is <see langword="null" />.</exception>
        public int GetHashCode(IPersonOrganizationData obj)
        {
            // Null hashes to 0 instead of throwing, to match Equals accepting null.
            if(obj == null)
                return 0;
            // The hash is built from the same two fields Equals compares, so equal links always
            // hash alike.
            return (obj.OrganizationID, obj.OrganizationRelationID).GetHashCode();
        }
    }
}
