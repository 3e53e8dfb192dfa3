using System;

namespace Syretec.General.Communication
{
    public sealed partial class UserMessageParameterListValue
    {
        /// <summary>
        /// Copies any IUserMessageParameterListValue; the public constructor wraps every element
        /// again. A null value throws.
        /// </summary>
        public UserMessageParameterListValue( IUserMessageParameterListValue other )
            : this( ( other ?? throw new ArgumentNullException( "other" ) ).List, other.Separator, other.ElementFormat )
        {
        }
    }
}
