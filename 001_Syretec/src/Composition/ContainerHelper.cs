using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

using Syretec.General.Exceptions;

namespace Syretec.Composition {
   /// <summary>
   /// Hilfsfunktionen zum Füllen eines Generic-Containers
   /// </summary>
   public static class ContainerHelper {
      /// <summary>
      /// Führt alle statischen <see cref="ContainerRegisterMethodAttribute"/>-Methoden der <see cref="ContainerRegistrationInfoClassAttribute"/>-Klassen
      /// einer Assembly aus (auch nicht-öffentliche Klassen und Methoden), und nur diese
      /// </summary>
      /// <param name="assembly">Assembly, deren Registrierungen ausgeführt werden; referenzierte Assemblies werden nicht durchsucht</param>
      /// <param name="c">Container, welcher den Methoden übergeben wird</param>
      public static void EvaluateContainerRegistrationInfoInAssembly (Assembly assembly, IGenericRegistrationContainer c) {
         if (assembly == null) {
            throw new ArgumentNullException ("assembly");
         }
         if (c == null) {
            throw new ArgumentNullException ("c");
         }

         // GetTypes includes nested and internal types. The class attribute is not inherited, so a
         // derived class is evaluated only when it carries the attribute itself.
         foreach (var type in GetLoadableTypes (assembly)) {
            if (!type.IsDefined (typeof (ContainerRegistrationInfoClassAttribute), false)) {
               continue;
            }
            // DeclaredOnly: a method hidden with 'new' in a derived class, or one of a base class,
            // runs only for the class that declares it.
            var methods = type.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly)
               .Where (m => m.IsDefined (typeof (ContainerRegisterMethodAttribute), false));
            foreach (var method in methods) {
               InvokeRegisterMethod (type, method, c);
            }
         }
      }

      /// <summary>
      /// Die Typen einer Assembly, ohne die, deren Abhängigkeiten hier fehlen
      /// </summary>
      static Type[] GetLoadableTypes (Assembly assembly) {
         try {
            return assembly.GetTypes ();
         } catch (ReflectionTypeLoadException ex) {
            // The App assembly holds WPF types, which cannot load where WPF is missing (the tests on
            // Linux); its registration classes do not depend on them and still run.
            return ex.Types.Where (t => t != null).ToArray ();
         }
      }

      static void InvokeRegisterMethod (Type type, MethodInfo method, IGenericRegistrationContainer c) {
         // A marked method that cannot be called is a fault of the program; skipping it would leave
         // its registrations silently missing.
         var parameters = method.GetParameters ();
         if (!method.IsStatic || type.ContainsGenericParameters || (parameters.Length != 1)) {
            throw new ConfigurationErrorException (string.Format ("{0}.{1}: eine Container-Register-Methode muss statisch sein, in einer nicht-generischen Klasse stehen und genau einen Container-Parameter haben",
               type.FullName, method.Name));
         }
         // The parameter is IGenericRegistrationContainer or IGenericContainer; the latter needs a
         // container that can also resolve.
         if (!parameters[0].ParameterType.IsInstanceOfType (c)) {
            throw new ConfigurationErrorException (string.Format ("{0}.{1}: der Container {2} ist kein {3}",
               type.FullName, method.Name, c.GetType ().FullName, parameters[0].ParameterType.FullName));
         }

         try {
            method.Invoke (null, new object[] { c });
         } catch (TargetInvocationException ex) when (ex.InnerException != null) {
            // The exception of the register method itself is passed on with its own stack trace.
            ExceptionDispatchInfo.Capture (ex.InnerException).Throw ();
         }
      }
   }
}
