/*
 * Wraps a time stamp as a query parameter whose equality is that of the time value.
 * HasSameParameterValue accepts any IQPTimeStamp, while Equals accepts only QPTimeStamp.
 */
using System;

namespace Syretec.General.Communication
{
    public class QPTimeStamp
        : IQPTimeStamp,
          IEquatable<QPTimeStamp>,
          IQueryParameterComparer
    {
        public QPTimeStamp( DateTime timeStamp )
        {
            TimeStamp = timeStamp;
        }

        public DateTime TimeStamp { get; }

        public bool HasSameParameterValue( object other )
        {
            IQPTimeStamp p = other as IQPTimeStamp;

            if( p == null )
            {
                return false;
            }

            // DateTime equality compares ticks only, so the same ticks with a different Kind count
            // as equal.
            return TimeStamp == p.TimeStamp;
        }

        #region IEquatable

        public bool Equals( QPTimeStamp other )
        {
            if( other == null )
            {
                return false;
            }

            return HasSameParameterValue( other );
        }

        public override bool Equals( object obj )
        {
            return Equals( obj as QPTimeStamp );
        }

        public override int GetHashCode()
        {
            // The hash follows the time stamp, consistent with Equals.
            return TimeStamp.GetHashCode();
        }

        #endregion
    }
}
