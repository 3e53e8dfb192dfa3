/*
 * Adapts a typed comparison to untyped arguments, ordering values that are not TBase before those
 * that are.
 */
using System;

namespace Syretec.General.Collections
{
    public static class CompareHelper
    {
        public static int Compare<TBase>(object x, object y, Func<TBase, TBase, int> compare)
        {
            if( compare == null )
            {
                throw new ArgumentNullException("compare");
            }

            // Two non-TBase values, two nulls included, count as equal; a single one sorts first,
            // so (null, item) gives -1.
            if ( !( x is TBase ) && !( y is TBase ) )
            {
                return 0;
            }

            if( !( x is TBase ) )
            {
                return -1;
            }

            if( !( y is TBase ) )
            {
                return 1;
            }

            return compare( ( TBase )x, ( TBase )y );
        }
    }
}
