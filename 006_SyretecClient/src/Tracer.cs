using Syretec.General.Trace;

namespace Syretec.Client
{
    /// <summary>
    /// Tracer for this assembly.
    /// </summary>
    internal class Tracer : AssemblyTracer
    {
        /// <summary>
        /// Private so that the only instance is the static Instance below.
        /// </summary>
        private Tracer() : base("Syretec.DocMgmt.Client.Base")
        { }

        public static AssemblyTracer Instance { get; } = new Tracer();
    }
}
