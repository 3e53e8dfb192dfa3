/*
 * Exception type for configuration errors, with the usual constructors plus the protected one that
 * rebuilds an instance from serialized data.
 */
namespace Syretec.General.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class ConfigurationErrorException : Exception
    {
        public ConfigurationErrorException()
        { }

        public ConfigurationErrorException(string message) : base(message)
        { }

        public ConfigurationErrorException(string message, Exception inner) 
        : base(message, inner)
        { }

        protected ConfigurationErrorException(SerializationInfo info, StreamingContext context)
        : base(info, context)
        { }
    }
}
