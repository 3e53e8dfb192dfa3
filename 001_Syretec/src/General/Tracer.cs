namespace Syretec.General
{
    /// <summary>
    /// Provides methods to trace for Syretec.General
    /// </summary>
    internal class Tracer : Trace.AssemblyTracer
    {
        /// <summary>
        /// The constructor is private, so all tracing for this library shares the one Instance,
        /// under the name Syretec.General.Standard.
        /// </summary>
        Tracer()
            : base("Syretec.General.Standard")
        {
        }

        /// <summary>
        /// Gets an instance of the Tracer class.
        /// </summary>
        public static Tracer Instance { get; } = new Tracer();
    }
}
