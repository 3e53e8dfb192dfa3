/*
 * Wraps a single item, null included, in a one-element sequence that is produced lazily on
 * enumeration.
 */
using System.Collections.Generic;

namespace Syretec.General.Collections
{
    public static class IEnumerableExt
    {
        public static IEnumerable<T> Yield<T>(this T item)
        {
            yield return item;
        }
    }
}
