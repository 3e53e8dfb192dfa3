using System;

namespace Syretec.Composition {
   /// <summary>
   /// Kennzeichnet eine statische Methode einer <see cref="ContainerRegistrationInfoClassAttribute"/>-Klasse, welche
   /// Registrierungen im Container vornimmt. Sie hat einen Parameter vom Typ <see cref="IGenericRegistrationContainer"/>
   /// oder <see cref="IGenericContainer"/>.
   /// </summary>
   [AttributeUsage (AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
   public sealed class ContainerRegisterMethodAttribute : Attribute {
   }
}
