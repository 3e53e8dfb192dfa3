using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Syretec.General.Info;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Decides which nodes of a lazily loaded entity tree are shown. The filter names the
    /// properties of a node it reads; the tree applies the filter again when one of them, or a
    /// setting of the filter, changes.
    /// </summary>
    /// <typeparam name="TItem">Type of the nodes.</typeparam>
    public abstract class EntityTreeItemFilter<TItem>
        where TItem : class
    {
        protected EntityTreeItemFilter(IEnumerable<Expression<Func<TItem, object>>> filterProperties)
        {
            FilterPropertyPaths = (filterProperties ?? Enumerable.Empty<Expression<Func<TItem, object>>>())
                .Select(p => TypeInfo.GetMemberPath(p))
                .ToList();
        }

        /// <summary>
        /// Paths, from a node, of the properties the filter reads.
        /// </summary>
        public IReadOnlyList<string> FilterPropertyPaths { get; }

        /// <summary>
        /// Whether the node is shown.
        /// </summary>
        protected abstract bool FilterItem(TItem item);

        /// <summary>
        /// Predicate for the view of a level of the tree.
        /// </summary>
        public bool Filter(object item)
        {
            return item is TItem node && FilterItem(node);
        }
    }
}
