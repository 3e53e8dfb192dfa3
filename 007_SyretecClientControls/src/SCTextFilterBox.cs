using System;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Search box of a table: a text passes while it contains the entered text (ignoring case), every
    /// text passes while the box is empty; each change of the entry changes the filter.
    /// </summary>
    public class SCTextFilterBox : SCTextBox, ITextFilter
    {
        public event EventHandler FilterChanged;

        public bool IsSelected(string text)
            => string.IsNullOrEmpty(Text) || (text ?? string.Empty).Contains(Text, StringComparison.OrdinalIgnoreCase);

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            FilterChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
