/*
 * Gives this assembly one shared tracer named Syretec.DocMgmt.Client. The private constructor
 * leaves Instance as its only instance.
 */
using Syretec.General.Trace;

namespace Syretec.Client
{
    internal class Tracer : AssemblyTracer
    {
        private Tracer() : base("Syretec.DocMgmt.Client")
        {
        }
        public static Tracer Instance { get; } = new Tracer();
    }
}
