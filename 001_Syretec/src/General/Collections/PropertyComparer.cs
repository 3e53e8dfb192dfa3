/*
 * Orders objects by a value taken from each one: the selector projects both operands and the
 * supplied comparer compares the two projections. For example, with a selector returning an age
 * and Comparer<int>.Default, operands aged 30 and 25 compare as positive, so the first sorts after
 * the second. The non-generic Compare hands both objects to CompareHelper.Compare with the typed
 * Compare as callback.
 */
namespace Syretec.General.Collections
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class PropertyComparer<TBase, TProperty> : System.Collections.Generic.IComparer<TBase>, IComparer
    {
        private readonly Func<TBase, TProperty> propertySelector;
        private readonly IComparer<TProperty> propertyComparer;

        public PropertyComparer(Func<TBase, TProperty> propertySelector, IComparer<TProperty> propertyComparer)
        {
            this.propertySelector = propertySelector;
            this.propertyComparer = propertyComparer;
        }

        #region IComparer

        public int Compare(TBase x, TBase y)
        {
            return this.propertyComparer.Compare(this.propertySelector(x), this.propertySelector(y));
        }

        int IComparer.Compare(object x, object y)
        {
            return CompareHelper.Compare<TBase>(x, y, this.Compare);
        }

        #endregion IComparer
    }
}
