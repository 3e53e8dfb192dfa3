/*
 * Holds one parameter of a user message as a tagged value: ParameterType names the kind, and a
 * matching property carries the value. The CreateFrom factory methods route to the private
 * constructor, which rejects null and fills exactly one property for the tag, leaving the others
 * null. GetValue maps back from the tag to a boxed value, and serialization stores only the tag
 * and that value. Deserializing therefore rebuilds the instance through the same private
 * constructor, with the same checks.
 */
using System;
using System.Runtime.Serialization;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Encapsuliert alle moeglichen Parametertypen, welche von UserMessage unterstuetzt werden.
    /// </summary>
    [Serializable]
    public sealed partial class UserMessageParameterValue
        : IUserMessageParameterValue,
          ISerializable
    {
        public static UserMessageParameterValue CreateFromDateTime( DateTime date )
        {
            return new UserMessageParameterValue( UserMessageParameterType.DateTimeValue, date );
        }

        public static UserMessageParameterValue CreateFromDouble( double value )
        {
            return new UserMessageParameterValue( UserMessageParameterType.DoubleValue, value );
        }

        public static UserMessageParameterValue CreateFromGenericResourceKey( string value )
        {
            return new UserMessageParameterValue( UserMessageParameterType.GenericResourceKey, value );
        }

        public static UserMessageParameterValue CreateFromInt( int value )
        {
            return new UserMessageParameterValue( UserMessageParameterType.IntValue, value );
        }

        public static UserMessageParameterValue CreateFromList( IUserMessageParameterListValue value )
        {
            // The list is wrapped in a new UserMessageParameterListValue, so the stored parameter
            // has the concrete list type that ListParameter exposes.
            return new UserMessageParameterValue( UserMessageParameterType.ListParameter,  new UserMessageParameterListValue(value) );
        }

        public static UserMessageParameterValue CreateFromString( string value )
        {
            return new UserMessageParameterValue( UserMessageParameterType.StringValue, value );
        }

        public static UserMessageParameterValue CreateFromUserMessage( IUserMessageValue value )
        {
            return new UserMessageParameterValue( UserMessageParameterType.NestedUserMessage, value );
        }

        /// <summary>
        /// Null throws before the tag is examined, so a null string, list or message fails here.
        /// The cast in each branch must match the tag: CreateFromInt passes a boxed int, which the
        /// IntValue branch unboxes.
        /// </summary>
        private UserMessageParameterValue( UserMessageParameterType type, object value )
        {
            if( value == null )
            {
                throw new ArgumentNullException( "value" );
            }

            ParameterType = type;

            if( type == UserMessageParameterType.DateTimeValue )
            {
                DateTimeParameter = ( DateTime )value;
            }
            else if( type == UserMessageParameterType.DoubleValue )
            {
                DoubleParameter = ( double )value;
            }
            else if( type == UserMessageParameterType.GenericResourceKey )
            {
                // GenericResourceKey and StringValue share StringParameter; only ParameterType
                // tells them apart.
                StringParameter = ( string )value;
            }
            else if( type == UserMessageParameterType.IntValue )
            {
                IntParameter = ( int )value;
            }
            else if( type == UserMessageParameterType.ListParameter )
            {
                // The value must already be the concrete list class; the list factory and the
                // deserializer both hand one in.
                ListParameter = ( UserMessageParameterListValue )value;
            }
            else if( type == UserMessageParameterType.StringValue )
            {
                StringParameter = ( string )value;
            }
            else if( type == UserMessageParameterType.NestedUserMessage )
            {
                UserMessageParameter = ( IUserMessageValue )value;
            }
            else
            {
                // A tag not handled above throws, with the tag named in the message text.
                throw new ArgumentOutOfRangeException( "type", string.Format( "Unbehandelter Parametertype {0}", type ) );
            }
        }

        /// <summary>
        /// Works on any IUserMessageParameterValue implementation and reads the property that
        /// matches its tag.
        /// </summary>
        public static object GetValue( IUserMessageParameterValue other )
        {
            if( other == null )
            {
                throw new ArgumentNullException("other");
            }

            switch( other.ParameterType )
            {
                case UserMessageParameterType.DateTimeValue:
                    // Value on the nullable throws InvalidOperationException if an implementation
                    // sets this tag without the matching value.
                    return other.DateTimeParameter.Value;
                case UserMessageParameterType.DoubleValue:
                    return other.DoubleParameter.Value;
                case UserMessageParameterType.GenericResourceKey:
                    return other.StringParameter;
                case UserMessageParameterType.IntValue:
                    return other.IntParameter.Value;
                case UserMessageParameterType.ListParameter:
                    return other.ListParameter;
                case UserMessageParameterType.StringValue:
                    return other.StringParameter;
                case UserMessageParameterType.NestedUserMessage:
                    return other.UserMessageParameter;
                // An unknown tag yields null instead of throwing.
                default:
                    return null;
            }
        }

        public UserMessageParameterType ParameterType { get; }

        public DateTime? DateTimeParameter { get; }

        public double? DoubleParameter { get; }

        public UserMessageParameterListValue ListParameter { get; }

        /// <summary>
        /// The interface sees the list through its interface type, while the public property keeps
        /// the concrete class.
        /// </summary>
        IUserMessageParameterListValue IUserMessageParameterValue.ListParameter => this.ListParameter;

        public int? IntParameter { get; }

        public string StringParameter { get; }

        public IUserMessageValue UserMessageParameter { get; }

        #region ISerialize

        /// <summary>
        /// Only the tag and the boxed value from GetValue are stored; the value must be
        /// serializable itself, and the entry names must match the deserializing constructor.
        /// </summary>
        void ISerializable.GetObjectData( SerializationInfo info, StreamingContext context )
        {
            info.AddValue( "ParameterType", this.ParameterType );
            info.AddValue( "GetValue", GetValue( this ) );
        }
            
        /// <summary>
        /// The stored tag and value go back through the private constructor, so the same null check
        /// and casts apply on load: an IntValue parameter of 5 is written as the IntValue tag and a
        /// boxed 5, then rebuilt with IntParameter 5.
        /// </summary>
        private UserMessageParameterValue(SerializationInfo serializationInfo, StreamingContext streamingContext) : this((UserMessageParameterType)serializationInfo.GetValue("ParameterType", typeof(UserMessageParameterType)), serializationInfo.GetValue("GetValue", typeof(object)))
        {
        }

        #endregion
    }
}
