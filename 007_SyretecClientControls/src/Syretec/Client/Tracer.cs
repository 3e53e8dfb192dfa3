using Syretec.General.Trace;

namespace Syretec.Client
{
    /// <summary>
    /// Trace implementation using the assembly name as trace tag.
    /// </summary>
    class Tracer : AssemblyTracer
    {
        /// <summary>
        /// Global instance of the trace facility.
        /// </summary>
        static public AssemblyTracer Instance { get; } = new Tracer();


        /// <summary>
        /// Constructor setting the trace tag.
        /// </summary>
        private Tracer()
         : base("Syretec.DocMgmt.Client.Controls")
        {
        }
    }
}
