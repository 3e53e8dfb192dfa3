using System;

namespace Syretec.General.Communication
{
    public sealed partial class UserMessageParameterValue
    {
        /// <summary>
        /// Copies any IUserMessageParameterValue into this serializable class. A list value is
        /// copied into a UserMessageParameterListValue, as the private constructor expects. A null
        /// value throws.
        /// </summary>
        public UserMessageParameterValue( IUserMessageParameterValue other )
            : this( ( other ?? throw new ArgumentNullException( "other" ) ).ParameterType, CopyValue( other ) )
        {
        }

        private static object CopyValue( IUserMessageParameterValue other )
        {
            if( other.ParameterType == UserMessageParameterType.ListParameter && other.ListParameter != null )
            {
                return new UserMessageParameterListValue( other.ListParameter );
            }

            return GetValue( other );
        }
    }
}
