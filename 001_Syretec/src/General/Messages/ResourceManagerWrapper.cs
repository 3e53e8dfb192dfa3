/*
 * Adapts a .NET ResourceManager to IResourceManager so that Translator can query several resource
 * sets the same way.
 */
using System.Globalization;
using System.Resources;
using System.Text;

namespace Syretec.General.Messages
{
    public class ResourceManagerWrapper : IResourceManager
    {
        private readonly ResourceManager resourceManager;

        public ResourceManagerWrapper(ResourceManager resourceManager)
        {
            this.resourceManager = resourceManager;
        }

        public string GetString(string key)
        {
            // The culture is read at each call, so a change of UI culture takes effect on the next
            // lookup; a missing key yields null.
            return this.resourceManager.GetString(key, CultureInfo.CurrentUICulture);
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
