using System;
using System.Globalization;

namespace Syretec.Client
{
    /// <summary>
    /// Identity of one client object (a view, a view model) for the time the program runs. Two
    /// instances are equal only if one was copied from the other; a new one never equals an old
    /// one.
    /// </summary>
    [Serializable]
    public sealed class UniqueID : IEquatable<UniqueID>
    {
        private readonly Guid value;

        private UniqueID(Guid value)
        {
            this.value = value;
        }

        /// <summary>
        /// Creates an identity that no other object has.
        /// </summary>
        public static UniqueID NewID()
        {
            return new UniqueID(Guid.NewGuid());
        }

        public bool Equals(UniqueID other)
        {
            return other is not null && this.value == other.value;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as UniqueID);
        }

        public override int GetHashCode()
        {
            return this.value.GetHashCode();
        }

        public static bool operator ==(UniqueID left, UniqueID right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(UniqueID left, UniqueID right)
        {
            return !(left == right);
        }

        public override string ToString()
        {
            return this.value.ToString("N", CultureInfo.InvariantCulture);
        }
    }
}
