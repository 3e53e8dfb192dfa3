using System;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Names a way a list shows its entries, such as a table or a plain list; a list view offers
    /// the user one mode per descriptor.
    /// </summary>
    public sealed class ListViewModeDescriptor : IEquatable<ListViewModeDescriptor>
    {
        public ListViewModeDescriptor(string key)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException(nameof(key));

            Key = key;
        }

        public string Key { get; }

        public bool Equals(ListViewModeDescriptor other)
            => other != null && string.Equals(Key, other.Key, StringComparison.Ordinal);

        public override bool Equals(object obj) => Equals(obj as ListViewModeDescriptor);

        public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(Key);

        public override string ToString() => Key;
    }
}
