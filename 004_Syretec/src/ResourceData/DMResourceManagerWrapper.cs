/*
 * Wraps the generated Messages string resources in a resource manager wrapper and registers that
 * wrapper type with a container under the fixed Name.
 */
namespace Syretec.ResourceData
{
    using Syretec.Composition;
    using Syretec.General.Messages;

    // ##################################################################################################################################

    [ContainerRegistrationInfoClass]
    internal class DMResourceManagerWrapper
        : ResourceManagerWrapper
    {
        public const string Name = @"Syretec.DocMgmt.ResourceData";
         
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterResourceManager<DMResourceManagerWrapper>(c, Name);
        }

        /// <summary>
        /// Gives the base wrapper the shared, lazily created Messages resource manager, so lookups
        /// use the Messages strings.
        /// </summary>
        public DMResourceManagerWrapper() : base(Messages.ResourceManager) { }
    } // class
} // namespace
