/*
 * Supplies an HTML document embedded in this assembly to the base class and registers itself as
 * the IOpenSourceFileProvider singleton.
 */
using Syretec.Composition;
using Syretec.Resources;
using System.IO;
using System.Reflection;

namespace Syretec.Client.Composition
{
    [ContainerRegistrationInfoClass]
    internal class OpenSourceFileProvider : OpenSourceFileProviderBase
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer container)
        {
            container.RegisterSingletonWithInterface<IOpenSourceFileProvider, OpenSourceFileProvider>();
        }

        public OpenSourceFileProvider() : base("SyretecFileManager-OpenSource.html")
        {
        }

        protected override Stream OpenSourceFileStream()
        {
            // The manifest resource name is the file name with a namespace prefix;
            // GetManifestResourceStream returns null when no resource has that name.
            return Assembly.GetExecutingAssembly().GetManifestResourceStream("Syretec.SyretecFileManager-OpenSource.html");
        }
    }
}
