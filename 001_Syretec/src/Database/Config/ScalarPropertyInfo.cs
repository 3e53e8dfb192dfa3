/*
 * Builds an immutable description of a scalar property from its XML config, resolving the type
 * name to a CLR type and turning a non-positive MaxLength into null.
 */
using System;
using System.Reflection;

namespace Syretec.Database.Config {
   public class ScalarPropertyInfo {
      static internal Type GetPropertyType (string typeName, params Assembly[] assemblies) {
         // Type.GetType first tries an assembly-qualified name or the calling assembly and core
         // library; only on a miss are the given assemblies tried in order, and if none matches a
         // DatabaseConfigException is thrown.
         Type retVal = Type.GetType (typeName);
         if (retVal != null)
            return retVal;

         // Den Typen in der übergebenen Assembly holen wenn nicht in der Default-Assembly gefunden
         foreach (Assembly assembly in assemblies) {
            Type type = assembly.GetType (typeName);
            if (type != null)
               return type;
         }

         // Kein passender Typ gefunden
         throw new DatabaseConfigException ("Kein passender Type zu " + typeName + " gefunden");
      }

      // Konstruktoren
      internal ScalarPropertyInfo (ScalarPropertyConfig config, params Assembly[] assemblies) {
         if (config == null) {
            throw new ArgumentNullException ("config");
         }

         this.Name = config.PropertyName;
         this.IsDefaultProperty = config.IsDefaultProperty;
         this.ClrType = GetPropertyType (config.PropertyType, assemblies);
         // Example: MaxLength 0 or -5 gives null, while 50 gives 50.
         this.MaxLength = (config.MaxLength <= 0) ? (int?)null : (int?)config.MaxLength;
         this.IsNullable = config.IsNullable;
      }
      // Eigenschaften
      public string Name { get; }
      public bool IsDefaultProperty { get; }
      public Type ClrType { get; }
      public int? MaxLength { get; }
      public bool IsNullable { get; }
   }
}
