/*
 * Exposes one shared Tracer, built once; the private constructor blocks any other instances.
 */
using Syretec.General.Trace;

namespace Syretec.Database
{
    internal class Tracer : AssemblyTracer
    {
        public static Tracer Instance { get; } = new Tracer();

        private Tracer() : base("Syretec.DocMgmt.Server.Base")
        {
        }
    }
}
