using System;

namespace Syretec.Composition {
   /// <summary>
   /// Kennzeichnet eine Klasse, deren statische <see cref="ContainerRegisterMethodAttribute"/>-Methoden von
   /// <see cref="ContainerHelper.EvaluateContainerRegistrationInfoInAssembly"/> ausgeführt werden
   /// </summary>
   [AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
   public sealed class ContainerRegistrationInfoClassAttribute : Attribute {
   }
}
