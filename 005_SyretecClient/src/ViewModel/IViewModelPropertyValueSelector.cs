using System.Collections.Generic;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Picks the property values of a list entry that a text filter of the list searches.
    /// </summary>
    public interface IViewModelPropertyValueSelector
    {
        /// <summary>
        /// The values of the entry; null values are left out.
        /// </summary>
        IEnumerable<object> GetValues(object viewModel);

        /// <summary>
        /// True when one of the values, written as text, contains the filter text, ignoring case.
        /// An empty filter matches every entry.
        /// </summary>
        bool Matches(object viewModel, string filterText);
    }
}
