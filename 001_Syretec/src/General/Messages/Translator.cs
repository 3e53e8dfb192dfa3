/*
 * Resolves a key by asking each registered resource manager in enumeration order and returning the
 * first non-null text. It is registered as the singleton ITranslator.
 */
using Syretec.Composition;
using System.Collections.Generic;
using System.Text;
using System.Resources;

namespace Syretec.General.Messages
{
    [ContainerRegistrationInfoClass]
    class Translator : ITranslator
    {
        private readonly IEnumerable<IResourceManager> resourceManagers;

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterSingletonWithInterface<ITranslator, Translator>();
        }


        public Translator(IEnumerable<IResourceManager> resourceManagers)
        {
            this.resourceManagers = resourceManagers;
        }

        /// <summary>
        /// Returns null if key not found
        /// </summary>
        public string Translate(string key)
        {
            string text = null;

            foreach (var rm in resourceManagers)
            {
                text = rm.GetString(key);
                // Only null counts as missing here, so an empty string from an earlier manager
                // stops the search; UserMessage later treats an empty result the same as a missing
                // one.
                if (text != null)
                {
                    break;
                }
            }

            return text;
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
