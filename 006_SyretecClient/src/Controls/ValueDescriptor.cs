using System.Windows;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Icon and name of one value of an enumeration, as selection lists and value icons show it.
    /// </summary>
    /// <typeparam name="T">Type of the value.</typeparam>
    public class ValueDescriptor<T> : GenericDescriptor
    {
        public ValueDescriptor(T value, ComponentResourceKey iconKey, UserMessage name)
            : this(value, iconKey, name, null)
        {
        }

        public ValueDescriptor(T value, ComponentResourceKey iconKey, UserMessage name, UserMessage description)
            : base(iconKey, name, description)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
