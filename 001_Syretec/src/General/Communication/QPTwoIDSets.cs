/*
 * Holds two ID lists as a query parameter and compares them as sets once their counts match.
 * Equals and HasSameParameterValue share one comparison, the latter accepting any IQPTwoIDSets
 * implementation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Communication
{
    public class QPTwoIDSets
        : IQPTwoIDSets,
          IEquatable<QPTwoIDSets>,
          IQueryParameterComparer
    {
        public QPTwoIDSets( IReadOnlyList<long> firsIDs, IReadOnlyList<long> secondIDs )
        {
            // Both lists are required; null throws here, so the comparisons below read Count
            // without checks.
            FirsIDs = firsIDs ?? throw new ArgumentNullException( "firsIDs" );
            SecondIDs = secondIDs ?? throw new ArgumentNullException( "secondIDs" );
        }

        public IReadOnlyList<long> FirsIDs { get; }

        public IReadOnlyList<long> SecondIDs { get; }

        #region IEquatable

        public bool Equals( QPTwoIDSets other )
        {
            return HasSameParameterValue( other );
        }

        public override bool Equals( object obj )
        {
            return Equals( obj as QPTwoIDSets );
        }

        public bool HasSameParameterValue( object other )
        {
            IQPTwoIDSets otherTwo = other as IQPTwoIDSets;

            if( otherTwo == null )
            {
                return false;
            }

            // Counts must match before the set test: [1,1,2] against [2,1] fails here, while
            // [1,1,2] against [2,2,1] passes as a set.
            if( FirsIDs.Count != otherTwo.FirsIDs.Count || SecondIDs.Count != otherTwo.SecondIDs.Count )
            {
                return false;
            }

            // A HashSet is built from this side's lists on every call, and both lists must match
            // for equality.
            return new HashSet<long>( FirsIDs ).SetEquals( otherTwo.FirsIDs ) && new HashSet<long>( SecondIDs ).SetEquals( otherTwo.SecondIDs );
        }

        public override int GetHashCode()
        {
            // XOR of all IDs is order-independent, which keeps the hash consistent with set
            // equality. Each list is reduced to its distinct IDs first, so repeated IDs do not
            // change the hash.
            return FirsIDs.Distinct().Concat( SecondIDs.Distinct() ).Aggregate( 0, ( x, y ) => x.GetHashCode() ^ y.GetHashCode() );
        }

        #endregion
    }
}
