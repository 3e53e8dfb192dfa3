using System;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Decides which texts pass; raises FilterChanged when its rule changes.
    /// </summary>
    public interface ITextFilter
    {
        event EventHandler FilterChanged;

        bool IsSelected(string text);
    }
}
