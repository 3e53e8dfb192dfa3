namespace Syretec.Composition {
   /// <summary>
   /// Container, in welchem Typen und Instanzen registriert werden.
   /// Konstruktor-Parameter der registrierten Typen werden aus dem Container aufgelöst, auch als
   /// <see cref="System.Lazy{T}"/> und als <see cref="System.Collections.Generic.IEnumerable{T}"/> (alle Registrierungen, auch die benannten).
   /// </summary>
   public interface IGenericRegistrationContainer {
      /// <summary>
      /// Singleton für ein Interface registrieren
      /// </summary>
      /// <typeparam name="TInterface">Interface, unter welchem aufgelöst wird</typeparam>
      /// <typeparam name="TImplementation">Klasse, von welcher genau eine Instanz erzeugt wird</typeparam>
      void RegisterSingletonWithInterface<TInterface, TImplementation> ()
         where TImplementation : TInterface;

      /// <summary>
      /// Singleton für ein Interface unter einem Namen registrieren; jeder Name hat seine eigene Instanz
      /// </summary>
      /// <typeparam name="TInterface">Interface, unter welchem aufgelöst wird</typeparam>
      /// <typeparam name="TImplementation">Klasse, von welcher pro Name genau eine Instanz erzeugt wird</typeparam>
      /// <param name="name">Name der Registrierung</param>
      void RegisterSingletonWithInterface<TInterface, TImplementation> (string name)
         where TImplementation : TInterface;

      /// <summary>
      /// Klasse als Singleton unter ihrem eigenen Typ registrieren, siehe <see cref="RegisterInterface4SingletonServiceType{TInterface, TService}()"/>
      /// </summary>
      /// <typeparam name="TService">Klasse</typeparam>
      void RegisterSingletonServiceType<TService> ();

      /// <summary>
      /// Interface registrieren, welches auf das mit <see cref="RegisterSingletonServiceType{TService}"/> registrierte Singleton verweist;
      /// so liefern mehrere Interfaces dieselbe Instanz
      /// </summary>
      /// <typeparam name="TInterface">Interface</typeparam>
      /// <typeparam name="TService">Als Singleton registrierte Klasse</typeparam>
      void RegisterInterface4SingletonServiceType<TInterface, TService> ()
         where TService : TInterface;

      /// <summary>
      /// Interface unter einem Namen registrieren, welches auf das mit <see cref="RegisterSingletonServiceType{TService}"/> registrierte Singleton verweist
      /// </summary>
      /// <typeparam name="TInterface">Interface</typeparam>
      /// <typeparam name="TService">Als Singleton registrierte Klasse</typeparam>
      /// <param name="name">Name der Registrierung</param>
      void RegisterInterface4SingletonServiceType<TInterface, TService> (string name)
         where TService : TInterface;

      /// <summary>
      /// Bestehende Instanz registrieren
      /// </summary>
      /// <typeparam name="T">Typ, unter welchem aufgelöst wird</typeparam>
      /// <param name="instance">Instanz</param>
      void RegisterInstance<T> (T instance);

      /// <summary>
      /// Bestehende Instanz unter einem Namen registrieren
      /// </summary>
      /// <typeparam name="T">Typ, unter welchem aufgelöst wird</typeparam>
      /// <param name="name">Name der Registrierung</param>
      /// <param name="instance">Instanz</param>
      void RegisterInstance<T> (string name, T instance);
   }
}
