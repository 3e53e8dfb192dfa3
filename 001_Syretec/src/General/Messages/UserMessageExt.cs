using System;
using System.Linq;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Syretec.General.Communication;

namespace Syretec.General.Messages
{
    public static class UserMessageExt
    {
        public static byte[] CreateBinaryFromUserMessage(UserMessage msg)
        {
            if (msg == null)
            {
                throw new ArgumentNullException("msg");
            }

            // Each parameter is converted to its transport value first; nested lists and messages
            // are converted by their own parameter classes.
            var value = new UserMessageValue(msg.FormatKey, msg.Parameters.Select(p => p.CreateParameterValue()).ToList());

            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(ms, value);
                return ms.ToArray();
            }
        }

        public static UserMessage CreateUserMessageFromBinary(byte[] binary)
        {
            UserMessageValue outValue;
            using (var ms = new MemoryStream(binary))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new UserMessageBinder();
                outValue = formatter.Deserialize(ms) as UserMessageValue;
            }

            return new GenericUserMessage(outValue.FormatKey, outValue.Parameters.Select(p => UserMessageParameter.CreateFromValue(p)).ToArray());
        }

        private sealed class UserMessageBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                var type = Type.GetType(typeName + ", " + assemblyName, false);
                // A type that cannot be loaded, or is not allowed, aborts deserialization with a
                // SerializationException.
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Unexpected type: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// Arrays and generic arguments are checked element by element. Besides primitives,
            /// enums, object, string and a few framework value types, only types from the assembly
            /// defining UserMessageValue pass. Among generics, only List&lt;T&gt; and
            /// Nullable&lt;T&gt; pass.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }
                if (type.IsGenericType)
                {
                    var def = type.GetGenericTypeDefinition();
                    return (def == typeof(System.Collections.Generic.List<>) || def == typeof(Nullable<>)) && type.GetGenericArguments().All(IsAllowed);
                }
                return type.IsPrimitive || type.IsEnum || type == typeof(object) || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid)
                    || type.Assembly == typeof(UserMessageValue).Assembly;
            }
        }
    }
}
