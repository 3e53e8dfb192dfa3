using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// The descriptors of the values of an enumeration, in the order they are given; a value
    /// without descriptor is not offered for selection.
    /// </summary>
    /// <typeparam name="T">Type of the values.</typeparam>
    public class ValueDescriptorMap<T>
    {
        private readonly Dictionary<T, ValueDescriptor<T>> descriptorsByValue = new Dictionary<T, ValueDescriptor<T>>();

        public ValueDescriptorMap(IEnumerable<ValueDescriptor<T>> descriptors)
        {
            if (descriptors == null)
                throw new ArgumentNullException(nameof(descriptors));

            Descriptors = descriptors.ToList();
            foreach (ValueDescriptor<T> descriptor in Descriptors)
            {
                // A value described twice keeps its first descriptor.
                descriptorsByValue.TryAdd(descriptor.Value, descriptor);
            }
        }

        /// <summary>
        /// The descriptors in the order they were given.
        /// </summary>
        public IReadOnlyList<ValueDescriptor<T>> Descriptors { get; }

        /// <summary>
        /// The descriptor of the value, or null if the value has none.
        /// </summary>
        public ValueDescriptor<T> GetDescriptorByValue(T value)
        {
            if (value == null)
                return null;

            return descriptorsByValue.TryGetValue(value, out ValueDescriptor<T> descriptor) ? descriptor : null;
        }
    }
}
