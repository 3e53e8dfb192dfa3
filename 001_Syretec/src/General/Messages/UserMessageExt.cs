using System;
using System.Linq;
using System.IO;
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
                outValue = formatter.Deserialize(ms) as UserMessageValue;
            }

            return new GenericUserMessage(outValue.FormatKey, outValue.Parameters.Select(p => UserMessageParameter.CreateFromValue(p)).ToArray());
        }
    }
}
