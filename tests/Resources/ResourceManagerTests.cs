using System;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Xunit;

namespace Syretec.Tests.Resources
{
    /// <summary>
    /// The resource parts register their Messages resources in the container; texts are then looked
    /// up by name through the translator, which asks every registered resource manager. A resource
    /// that is not embedded under the name Messages.Designer.cs asks for ("Syretec.Messages") makes
    /// the lookup throw.
    /// </summary>
    public class ResourceManagerTests
    {
        private static ITranslator Translator(Action<IGenericRegistrationContainer> registerResources)
        {
            var c = new UnityContainerWrapper();
            Reg_GeneralStandard.Register(c);
            registerResources(c);
            return c.GetObject<ITranslator>(ApplicationEventFactory.Instance.NewEvent(nameof(ResourceManagerTests)));
        }

        [Fact]
        public void ResourceData_TextIsFoundByName()
        {
            ITranslator translator = Translator(Reg_ResourceData.Register);

            Assert.Equal("Access denied", translator.Translate("AccessDenied"));
        }

        [Fact]
        public void DocMgmtResourceData_TextIsFoundByName()
        {
            ITranslator translator = Translator(Reg_DocMgmtResourceData.Register);

            Assert.Equal("Key word", translator.Translate("Entity_KeyWord"));
        }
    }
}
