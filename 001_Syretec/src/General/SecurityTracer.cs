using Syretec.General.Trace;

namespace Syretec.General
{
    /// <summary>
    /// Provides methods to trace for Syretec.Security
    /// </summary>
    public class SecurityTracer : AssemblyTracer
    {
        /// <summary>
        /// The constructor is private, so the static Instance below is the only SecurityTracer.
        /// </summary>
        SecurityTracer()
            : base("Syretec.Security")
        {
        }

        public static SecurityTracer Instance { get; } = new SecurityTracer();
    }
}
