/*
 * Holds a list of message parameters with a separator and an element format, serialized through
 * ISerializable. Each incoming parameter is wrapped in a new UserMessageParameterValue, so the
 * field holds the concrete list type that GetObjectData writes and the deserializing constructor
 * casts back. Deserialization reads the three named entries and passes them through the public
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Liste von Indexparametern oder Listen von Listenparametern.
    /// </summary>
    [Serializable]
    public sealed partial class UserMessageParameterListValue
        : IUserMessageParameterListValue,
          ISerializable
    {
        public UserMessageParameterListValue(IEnumerable< IUserMessageParameterValue> list, string seperator, string elementFormat)
        {
            // Select throws on a null sequence, so a null list fails here.
            this.list = list.Select( c => new UserMessageParameterValue( c) ).ToList();
            Separator = seperator;
            ElementFormat = elementFormat;
        }

        public IReadOnlyList<IUserMessageParameterValue> List => this.list;

        public string Separator
        {
            get; set;
        }

        public string ElementFormat
        {
            get; set;
        }

        #region ISerialize

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if( info == null )
            {
                throw new ArgumentNullException( "info" );
            }

            // The concrete List of UserMessageParameterValue is stored so the deserializing
            // constructor can cast it back to that type.
            info.AddValue( "List",  this.list );
            info.AddValue( "Separator", this.Separator );
            info.AddValue( "ElementFormat", this.ElementFormat );
        }

        /// <summary>
        /// The entry names must match those written in GetObjectData; the list read back is wrapped
        /// again by the public constructor.
        /// </summary>
        private UserMessageParameterListValue( SerializationInfo serializationInfo, StreamingContext streamingContext ) : this( ( List<UserMessageParameterValue> )serializationInfo.GetValue("List", typeof( List<UserMessageParameterValue> ) ), serializationInfo.GetString( "Separator" ), serializationInfo.GetString( "ElementFormat" ) )
        {
        }
        #endregion

        private readonly List<UserMessageParameterValue> list;
    }
}
