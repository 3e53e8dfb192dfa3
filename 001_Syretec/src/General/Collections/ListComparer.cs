/*
 * Compares two sequences as sets, ignoring order, after a length check.
 */
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Collections
{
    public static class ListComparer
    {
        public static bool AreSetsEqual<TEntry>(IEnumerable<TEntry> list1, IEnumerable<TEntry> list2)
        {
            // The same reference, two nulls included, counts as equal; a single null is unequal.
            if (ReferenceEquals(list1, list2))
            {
                return true;
            }

            TEntry[] array1 = list1?.ToArray();
            TEntry[] array2 = list2?.ToArray();

            if (array1 == null)
            {
                return false;
            }

            if (array2 == null)
            {
                return false;
            }

            // Lengths are compared before duplicates are removed: [1,1,2] against [1,2,2] reaches
            // the set test and counts as equal, while [1,1,2] against [1,2] fails here.
            if (array1.Length != array2.Length)
            {
                return false;
            }

            return new HashSet<TEntry>(array1).SetEquals(array2);
        }
    }
}
