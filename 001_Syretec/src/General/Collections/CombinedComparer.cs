/*
 * Chains comparers so that each later one only breaks ties left by the earlier ones, in
 * constructor order; the untyped interface goes through CompareHelper.
 */
using System.Collections;
using System.Collections.Generic;

namespace Syretec.General.Collections
{
    public class CombinedComparer<TBase>
        : IComparer<TBase>,
          IComparer
    {
        public CombinedComparer( params IComparer<TBase>[] comparers )
        {
            // The array is copied into a list, so changing the passed array afterwards does not
            // change the chain.
            this.comparers = new List<IComparer<TBase>>( comparers );
        }

        public int Compare( TBase x, TBase y )
        {
            int orderBy = 0;

            foreach( IComparer<TBase> comparer in this.comparers )
            {
                orderBy = comparer.Compare( x, y );
                // The first non-zero result decides: if the first comparer returns 0 and the
                // second -1, the result is -1. With no comparers, or all ties, 0 is returned.
                if( orderBy != 0 )
                {
                    break;
                }
            }

            return orderBy;
        }

        #region IComparer

        int IComparer.Compare( object x, object y )
        {
            return CompareHelper.Compare<TBase>( x, y, Compare );
        }

        #endregion

        private readonly IReadOnlyList<IComparer<TBase>> comparers;
    }
}
