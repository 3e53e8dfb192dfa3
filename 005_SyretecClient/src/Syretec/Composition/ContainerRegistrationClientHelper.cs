using System;
using System.Windows;
using Syretec.Client.Menu;
using Syretec.Client.Navigation;
using Syretec.Client.View;

namespace Syretec.Composition
{
    /// <summary>
    /// Registers the parts of the client views in the container: view types, view factories,
    /// display infos of objects that are not entities and menu item providers. The view types and
    /// factories are registered by name, so the navigation finds all of them.
    /// </summary>
    public static class ContainerRegistrationClientHelper
    {
        /// <summary>
        /// Registers a view type under its form id; the view type is built by the container, with
        /// the form infos as constructor argument.
        /// </summary>
        public static void RegisterViewTypeInfo<TViewTypeInfo>(this IGenericRegistrationContainer c, string viewTypeID)
            where TViewTypeInfo : IViewTypeInfo
        {
            CheckArguments(c, viewTypeID);
            c.RegisterSingletonWithInterface<IViewTypeInfo, TViewTypeInfo>(viewTypeID);
        }

        /// <summary>
        /// Registers the factory of the windows of a view type.
        /// </summary>
        public static void RegisterWindowViewFactory<TFactory>(this IGenericRegistrationContainer c, string viewTypeID)
            where TFactory : IWindowViewFactory
            => RegisterFactory(c, new ViewFactoryRegistration(ViewFactoryKind.Window, viewTypeID, null, typeof(TFactory)));

        /// <summary>
        /// Registers the factory of the control views of a view type.
        /// </summary>
        public static void RegisterControlViewFactory<TFactory>(this IGenericRegistrationContainer c, string viewTypeID)
            where TFactory : IControlViewFactory
            => RegisterFactory(c, new ViewFactoryRegistration(ViewFactoryKind.Control, viewTypeID, null, typeof(TFactory)));

        /// <summary>
        /// Registers the factory of the parts of views of a view type that controls of type
        /// <typeparamref name="THostControl"/> show. One view type can have a factory per kind of
        /// hosting control.
        /// </summary>
        public static void RegisterSimpleControlViewFactory<THostControl, TFactory>(this IGenericRegistrationContainer c, string viewTypeID)
            where THostControl : FrameworkElement
            where TFactory : ISimpleControlViewFactory
            => RegisterFactory(c, new ViewFactoryRegistration(ViewFactoryKind.SimpleControl, viewTypeID, typeof(THostControl), typeof(TFactory)));

        /// <summary>
        /// Registers the display info of objects of view model type <typeparamref name="TViewModel"/>.
        /// </summary>
        public static void RegisterBusinessObjectDisplayInfo<TDisplayInfo, TViewModel>(this IGenericRegistrationContainer c)
            where TDisplayInfo : IBusinessObjectDisplayInfo<TViewModel>
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));

            c.RegisterSingletonServiceType<TDisplayInfo>();
            c.RegisterInterface4SingletonServiceType<IBusinessObjectDisplayInfo<TViewModel>, TDisplayInfo>();
            c.RegisterInterface4SingletonServiceType<IBusinessObjectDisplayInfo, TDisplayInfo>(typeof(TViewModel).FullName);
        }

        /// <summary>
        /// Registers a provider of menu items under its name.
        /// </summary>
        public static void RegisterMenuItemDefinitionProvider<TProvider>(this IGenericRegistrationContainer c, string name)
            where TProvider : IMenuItemDefinitionProvider
        {
            CheckArguments(c, name);
            c.RegisterSingletonWithInterface<IMenuItemDefinitionProvider, TProvider>(name);
        }

        private static void RegisterFactory(IGenericRegistrationContainer c, ViewFactoryRegistration registration)
        {
            CheckArguments(c, registration.ViewTypeID);
            c.RegisterInstance(registration.Key, registration);
        }

        private static void CheckArguments(IGenericRegistrationContainer c, string name)
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name));
        }
    }
}
