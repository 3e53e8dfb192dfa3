/*
 * Exposes one shared tracer that passes a fixed source name to its base tracer.
 */
namespace Syretec.Database
{
    internal class Tracer : General.Trace.AssemblyTracer
    {
        private Tracer() : base("Syretec.DocMgmt.Server.Efcore.Base")
        {
        }

        #region Singleton
        /// <summary>
        /// Built once at type initialization; the private constructor prevents any other instance.
        /// </summary>
        public static Tracer Instance { get; } = new Tracer();
        #endregion
    }
}
