using Syretec.General;
using Syretec.General.Trace;

namespace Syretec.TraceConfig
{
    /// <summary>
    /// Single access point for the tracer configuration; every read returns the same shared
    /// Tracer.Instance.
    /// </summary>
    public static class TraceGeneral
    {
        // this class exists only to have a single call point for reading or writing Tracer.Instance
        // so it is easier to change the way the Tracer is implemented during debugging
        public static ITraceConfigurator Config
        {
            get => Tracer.Instance;
        }
    }
}
