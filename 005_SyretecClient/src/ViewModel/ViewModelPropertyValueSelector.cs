using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Property value selector made of one function per searched property.
    /// </summary>
    /// <typeparam name="TViewModel">Type of the list entries</typeparam>
    public class ViewModelPropertyValueSelector<TViewModel> : IViewModelPropertyValueSelector
    {
        private readonly IReadOnlyList<Func<TViewModel, object>> selectors;

        public ViewModelPropertyValueSelector(params Func<TViewModel, object>[] selectors)
        {
            if (selectors == null)
                throw new ArgumentNullException(nameof(selectors));

            this.selectors = selectors.ToList();
        }

        public IEnumerable<object> GetValues(object viewModel)
        {
            if (!(viewModel is TViewModel typed))
                yield break;

            foreach (var selector in selectors)
            {
                object value;
                try
                {
                    value = selector(typed);
                }
                catch (NullReferenceException)
                {
                    // A member on the way to the value is not loaded; the entry has no such value.
                    value = null;
                }
                if (value != null)
                    yield return value;
            }
        }

        public bool Matches(object viewModel, string filterText)
        {
            if (string.IsNullOrEmpty(filterText))
                return true;

            return GetValues(viewModel).Any(v =>
                Convert.ToString(v, CultureInfo.CurrentCulture)?.IndexOf(filterText, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }
    }
}
