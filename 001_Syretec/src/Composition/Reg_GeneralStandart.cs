using System;
using System.Reflection;

using Syretec.General.Messages;
using Syretec.General.UAC;

using Syretec.Database;
using Syretec.Database.Messages;

namespace Syretec.Composition {
   /// <summary>
   /// Sammlung von Erweiterungsmethoden zum Registrieren von zusätzlichen Dingen im Generic-Container
   /// </summary>
   public static class ContainerRegistrationHelperGeneral {
      /// <summary>
      /// Modul-Info registrieren
      /// </summary>
      /// <typeparam name="TModuleInfo"></typeparam>
      /// <param name="c"></param>
      /// <param name="moduleName"></param>
      public static void RegisterModuleInfo<TModuleInfo> (this IGenericRegistrationContainer c, string moduleName)
         where TModuleInfo : IUACModuleInfo {
         if (c == null) {
            throw new ArgumentNullException ("c");
         }
         // The module name is the registration key for the singleton under IUACModuleInfo.
         c.RegisterSingletonWithInterface<IUACModuleInfo, TModuleInfo> (moduleName);
      }
      /// <summary>
      /// Gruppen-Info registrieren
      /// </summary>
      /// <typeparam name="TGroupInfo"></typeparam>
      /// <param name="c"></param>
      /// <param name="groupName"></param>
      public static void RegisterGroupInfo<TGroupInfo> (this IGenericRegistrationContainer c, string groupName)
         where TGroupInfo : IUACGroupInfo {
         if (c == null) {
            throw new ArgumentNullException ("c");
         }
         c.RegisterSingletonWithInterface<IUACGroupInfo, TGroupInfo> (groupName);
      }
      /// <summary>
      /// Formular-Info registrieren
      /// </summary>
      /// <typeparam name="TFormInfo"></typeparam>
      /// <param name="c"></param>
      /// <param name="formName"></param>
      public static void RegisterFormInfo<TFormInfo> (this IGenericRegistrationContainer c, string formName)
         where TFormInfo : IFormInfo {
         if (c == null) {
            throw new ArgumentNullException ("c");
         }
         c.RegisterSingletonWithInterface<IFormInfo, TFormInfo> (formName);
      }

      /// <summary>
      /// Command-Info registrieren
      /// </summary>
      /// <typeparam name="TCommandInfo"></typeparam>
      /// <param name="c"></param>
      /// <param name="commandName"></param>
      public static void RegisterCommandInfo<TCommandInfo> (this IGenericRegistrationContainer c, string commandName)
         where TCommandInfo : ICommandInfo {
         if (c == null) {
            throw new ArgumentNullException ("c");
         }
         c.RegisterSingletonWithInterface<ICommandInfo, TCommandInfo> (commandName);
      }

      /// <summary>
      /// ResourceManager-Wrapper registrieren
      /// </summary>
      /// <typeparam name="TResourceManagerWrapper"></typeparam>
      /// <param name="c"></param>
      /// <param name="name"></param>
      public static void RegisterResourceManager<TResourceManagerWrapper> (this IGenericRegistrationContainer c, string name)
         where TResourceManagerWrapper : IResourceManager {
         if (c == null) {
            throw new ArgumentNullException ("c");
         }
         c.RegisterSingletonWithInterface<IResourceManager, TResourceManagerWrapper> (name);
      }

      /// <summary>
      /// Entity-Beschreibung registrieren, der Name ist der Typname
      /// </summary>
      /// <typeparam name="TEntityInfo"></typeparam>
      /// <param name="c"></param>
      public static void RegisterEntityInfo<TEntityInfo> (this IGenericRegistrationContainer c)
         where TEntityInfo : IEntityDescriptor {
         if (c == null) {
            throw new ArgumentNullException ("c");
         }
         // The key is the short type name without namespace, so two descriptor types with the same
         // name in different namespaces collide.
         c.RegisterSingletonWithInterface<IEntityDescriptor, TEntityInfo> (typeof (TEntityInfo).Name);
      }

      /// <summary>
      /// Alle Klassen einer Assembly mit Reflection prüfen und für jedes als Attribut spezifiziertes EntityUserMessage diese registrieren
      /// </summary>
      /// <param name="c">Container</param>
      /// <param name="assembly">Assembly in welcher überprüft werden soll ob es UserMessages gibt welche registriert werden müssen</param>
      public static void RegisterEntityUserMessages (this IGenericRegistrationContainer c, Assembly assembly) {
         if (c == null) {
            throw new ArgumentNullException ("c");
         }
         if (assembly == null) {
            throw new ArgumentNullException ("assembly");
         }
         // GetTypes throws ReflectionTypeLoadException if any type in the assembly cannot be
         // loaded, which aborts the whole scan.
         foreach (var type in assembly.GetTypes ()) {
            // Only types deriving from UserMessage, directly or indirectly, are considered;
            // UserMessage itself is skipped.
            if (type.IsSubclassOf (typeof (UserMessage))) {

               var attrs = type.GetCustomAttributes<EntityUserMessageAttribute>();
               foreach (var attr in attrs) {
                  // An attribute with neither entity nor property name is ignored silently.
                  if (!string.IsNullOrEmpty (attr.EntityName) || !string.IsNullOrEmpty (attr.PropertyName)) {
                     // Only types with a public parameterless constructor are registered; others
                     // are skipped without notice.
                     var ctor = type.GetConstructor (new Type[] { });
                     if (ctor != null) {
                        // One new message instance per attribute, so a type with several
                        // attributes yields several independent instances.
                        var msg = (UserMessage)ctor.Invoke (new object[] { });
                        EntityUserMessageDefinition def;
                        // Empty entity name means a generic property message that is independent
                        // of any entity.
                        if (string.IsNullOrEmpty (attr.EntityName)) {
                           if (attr.IsDescription) {
                              def = EntityUserMessageDefinition.CreateGenericPropertyDescription (msg, attr.PropertyName);
                           } else {
                              def = EntityUserMessageDefinition.CreateGenericPropertyName (msg, attr.PropertyName);
                           }
                        } else if (string.IsNullOrEmpty (attr.PropertyName)) {
                           if (attr.IsDescription) {
                              def = EntityUserMessageDefinition.CreateEntityDescription (msg, attr.EntityName);
                           } else {
                              def = EntityUserMessageDefinition.CreateEntityName (msg, attr.EntityName);
                           }
                        } else {
                           if (attr.IsDescription) {
                              def = EntityUserMessageDefinition.CreateEntityPropertyDescription (msg, attr.EntityName, attr.PropertyName);
                           } else {
                              def = EntityUserMessageDefinition.CreateEntityPropertyName (msg, attr.EntityName, attr.PropertyName);
                           }
                        }
                        // Registered under the definition's ID; what happens with duplicate IDs
                        // depends on the container.
                        c.RegisterInstance (def.GetID (), def);
                     }
                  }
               }
            }
         }
      }
   }

   /// <summary>
   /// Several attributes per class are allowed, so one message type can serve several entity or
   /// property names; not inherited by subclasses.
   /// </summary>
   [System.AttributeUsage (System.AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
   public sealed class EntityUserMessageAttribute : Attribute {
      /// <summary>
      /// Name der Entität, ist nullptr falls Property nicht Teil einer Entität
      /// </summary>
      public string EntityName { get; set; } = null;

      /// <summary>
      /// Name der Property, ist nullptr falls es die Entität sein soll
      /// </summary>
      public string PropertyName { get; set; } = null;

      /// <summary>
      /// Ist es eine Beschreibung, sonst Name
      /// </summary>
      public bool IsDescription { get; set; } = false;
   }

   /// <summary>
   /// Class zum Registrieren der Standart-GeneralCommunication Services
   /// </summary>
   public static class Reg_GeneralStandard {
      public static void Register (IGenericRegistrationContainer c) {
         if (c == null) {
            throw new ArgumentNullException ("c");
         }

         // Eigene Registrierungen im Generischen Container suchen und ausführen
         ContainerHelper.EvaluateContainerRegistrationInfoInAssembly (typeof (Reg_GeneralStandard).Assembly, c);
         c.RegisterSingletonWithInterface<IEntityDescriptorProvider, EntityDescriptorProvider> ();
      }
   }
}
