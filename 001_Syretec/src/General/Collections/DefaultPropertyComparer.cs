/*
 * Compares items by a selected property using the default comparer of the property type, so
 * callers pass only the selector.
 */
using System.Collections.Generic;

namespace Syretec.General.Collections
{
    public class DefaultPropertyComparer<TBase, TProperty>
        : PropertyComparer<TBase, TProperty>
    {
        public DefaultPropertyComparer( System.Func<TBase, TProperty> propertySelector )
            : base( propertySelector, Comparer<TProperty>.Default )
        {
        }
    }
}
