using System;
using System.Linq.Expressions;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Compiles the selector of a column for sorting. A selector that goes through a reference
    /// (c => c.Document.Kind) meets rows where the reference is not set: these rows give the
    /// default value instead of failing the sort.
    /// </summary>
    internal static class ColumnValueSelector
    {
        public static Func<TViewModel, TValue> Compile<TViewModel, TValue>(Expression<Func<TViewModel, TValue>> selector)
        {
            if (selector == null)
            {
                throw new ArgumentNullException(nameof(selector));
            }

            Func<TViewModel, TValue> compiled = selector.Compile();
            return viewModel =>
            {
                if (viewModel == null)
                {
                    return default;
                }
                try
                {
                    return compiled(viewModel);
                }
                catch (NullReferenceException)
                {
                    return default;
                }
            };
        }
    }
}
