using System.Collections.Generic;

namespace Syretec.General.Info {
   /// <summary>
   /// Rule-Info mit Abfrage-Möglichkeiten
   /// </summary>
   public interface IExpressionInfo
   {
      /// <summary>
      /// Kontrolliert ob die Expression von einer Property abhängt
      /// </summary>
      /// <param name="propertyName">Name der Property welche geprüft wird</param>
      /// <returns>true wenn einhängt, false wenn nicht</returns>
      bool DependsOnProperty(string propertyName);

      /// <summary>
      /// Enumeration von allen Namen der Property von welchen die Expression abhänt
      /// </summary>
      IEnumerable<string> DependentPropertyNames { get; }
   }
}
