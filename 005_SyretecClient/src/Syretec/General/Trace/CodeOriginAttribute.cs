using System;

namespace Syretec.General.Trace
{
    /// <summary>
    /// Names the place a class was derived from, as "file line", so that a class found while
    /// tracing can be followed back to its origin.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public sealed class CodeOriginAttribute : Attribute
    {
        public CodeOriginAttribute(string origin)
        {
            Origin = origin;
        }

        /// <summary>
        /// File and line the class was derived from.
        /// </summary>
        public string Origin { get; }
    }
}
