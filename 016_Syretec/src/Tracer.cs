/*
 * Provides one shared tracer for the assembly, created under a fixed name; the private constructor
 * makes Instance the only instance.
 */
using Syretec.General.Trace;
using Syretec.Server.Composition;


namespace Syretec
{
    internal class Tracer : AssemblyTracer
    {
        public static Tracer Instance { get; } = new Tracer();

        private Tracer() : base("Syretec.DocMgmt.Sqlite.App")
        {
        }
    }
}
