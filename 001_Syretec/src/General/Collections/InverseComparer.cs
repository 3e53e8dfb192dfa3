/*
 * Reverses the order of an untyped comparer by swapping its arguments.
 */
using System.Collections;
using System.Collections.Generic;

namespace Syretec.General.Collections
{
    public class InverseComparer
        : IComparer
    {
        public InverseComparer( IComparer comparer )
        {
            this.comparer = comparer;
        }

        #region IComparer

        public int Compare( object x, object y )
        {
            // Swapping instead of negating the result also stays correct when the inner comparer
            // returns int.MinValue.
            return this.comparer.Compare( y, x );
        }
        #endregion

        private readonly IComparer comparer;
    }
}
