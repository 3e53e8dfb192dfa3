/*
 * Carries a message format key and its parameters, serialized through ISerializable. Each
 * parameter is wrapped in a new UserMessageParameterValue, so the stored list has the concrete
 * type the serializer writes and casts back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Servertransportobjekt für eine UserMessage
    /// </summary>
    [Serializable]
    public sealed class UserMessageValue
        : IUserMessageValue,
          ISerializable
    {
        public UserMessageValue(string formatKey, IEnumerable<IUserMessageParameterValue> parameters)
        {
            FormatKey = formatKey;
            // Select throws on a null parameter sequence; a null format key is stored as is.
            this.parameters = parameters.Select( c => new UserMessageParameterValue( c ) ).ToList();
        }

        public string FormatKey { get; }

        public IReadOnlyList<IUserMessageParameterValue> Parameters => this.parameters;

        #region ISerialize

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue( "FormatKey", this.FormatKey );
            info.AddValue( "Parameters", this.parameters );
        }

        /// <summary>
        /// Entry names must match GetObjectData; the list read back passes through the public
        /// constructor and is wrapped again.
        /// </summary>
        private UserMessageValue( SerializationInfo serializationInfo, StreamingContext streamingContext ) : this( serializationInfo.GetString( "FormatKey" ), ( List<UserMessageParameterValue> )serializationInfo.GetValue( "Parameters", typeof( List<UserMessageParameterValue> ) ) )
        {
        }
        #endregion

        private readonly List<UserMessageParameterValue> parameters;
    }
}
