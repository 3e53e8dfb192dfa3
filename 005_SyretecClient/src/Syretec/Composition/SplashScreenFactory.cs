/*
 * Registers a singleton splash screen factory under ISplashScreenFactory. The factory's behaviour
 * comes from SplashScreenFactoryBase, specialised for SCFileManagerSplashScreen.
 */
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Composition;

namespace Syretec.Composition
{
    [ContainerRegistrationInfoClass()]
    internal class SplashScreenFactory: SplashScreenFactoryBase<SCFileManagerSplashScreen>
    {
        /// <summary>
        /// One registration call binds both the interface and the singleton.
        /// </summary>
        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
            => c.RegisterSingletonWithInterface<ISplashScreenFactory, SplashScreenFactory>();
    }
}
