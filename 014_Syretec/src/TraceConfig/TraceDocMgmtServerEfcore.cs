/*
 * Gives static access to a trace configurator by returning Database.Tracer.Instance on every read.
 */
using Syretec.General.Trace;

namespace Syretec.TraceConfig
{
    public static class TraceDocMgmtServerEfcore
    {
        public static ITraceConfigurator Config
        {
            get
            {
                return Database.Tracer.Instance;
            }
        }
    }
}
