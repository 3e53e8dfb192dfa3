using System;

using Syretec.General.Trace;

using Unity;
using Unity.Lifetime;

namespace Syretec.Composition {
   /// <summary>
   /// Generic-Container über dem Unity-Container.
   /// Konstruktor-Parameter werden von Unity aufgelöst, auch <see cref="Lazy{T}"/> und <see cref="System.Collections.Generic.IEnumerable{T}"/>;
   /// letzteres liefert alle Registrierungen eines Typs, die benannten und die ohne Namen.
   /// </summary>
   public sealed class UnityContainerWrapper : IGenericContainer, IDisposable {
      static readonly Type ThisClass = typeof (UnityContainerWrapper);

      readonly IUnityContainer container;

      /// <summary>
      /// Konstruktor mit neuem, leerem Unity-Container
      /// </summary>
      public UnityContainerWrapper () {
         this.container = new UnityContainer ();
      }

      #region IGenericRegistrationContainer

      /// <inheritdoc />
      public void RegisterSingletonWithInterface<TInterface, TImplementation> ()
         where TImplementation : TInterface {
         this.container.RegisterType<TInterface, TImplementation> (new ContainerControlledLifetimeManager ());
      }

      /// <inheritdoc />
      public void RegisterSingletonWithInterface<TInterface, TImplementation> (string name)
         where TImplementation : TInterface {
         // The lifetime belongs to the registration, so every name holds its own instance.
         this.container.RegisterType<TInterface, TImplementation> (name, new ContainerControlledLifetimeManager ());
      }

      /// <inheritdoc />
      public void RegisterSingletonServiceType<TService> () {
         this.container.RegisterType<TService> (new ContainerControlledLifetimeManager ());
      }

      /// <inheritdoc />
      public void RegisterInterface4SingletonServiceType<TInterface, TService> ()
         where TService : TInterface {
         RegisterInterface4SingletonServiceType<TInterface, TService> (null);
      }

      /// <inheritdoc />
      public void RegisterInterface4SingletonServiceType<TInterface, TService> (string name)
         where TService : TInterface {
         // Every resolve of the interface asks the container for the service type under its own
         // registration, so all interfaces share the one singleton of RegisterSingletonServiceType.
         this.container.RegisterFactory<TInterface> (name, c => c.Resolve<TService> ());
      }

      /// <inheritdoc />
      public void RegisterInstance<T> (T instance) {
         this.container.RegisterInstance<T> (instance);
      }

      /// <inheritdoc />
      public void RegisterInstance<T> (string name, T instance) {
         this.container.RegisterInstance<T> (name, instance);
      }

      #endregion

      #region IGenericContainer

      /// <inheritdoc />
      public T GetObject<T> (ApplicationEvent evt) {
         try {
            return this.container.Resolve<T> ();
         } catch (Exception ex) {
            // ResolutionFailedException names the whole chain of constructor parameters that
            // could not be built; it goes to the trace before it reaches the caller.
            General.Tracer.Instance.TraceException (evt, new TraceMethodRef (this, ThisClass, nameof (GetObject)), ex);
            throw;
         }
      }

      #endregion

      /// <summary>
      /// Gibt den Unity-Container und die von ihm gehaltenen Singletons frei
      /// </summary>
      public void Dispose () {
         this.container.Dispose ();
      }
   }
}
