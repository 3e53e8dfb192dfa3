using System;

namespace Syretec.General.Xml {
   /// <summary>
   /// Xml-Element von welchem ein Objekt erzeugt werden kann
   /// </summary>
   public interface IXmlElement {
      /// <summary>
      /// Name des Elementes
      /// </summary>
      String Name { get; }

      /// <summary>
      /// Indexer über ein Attribut, null wenn nicht verfügbar
      /// </summary>
      /// <param name="attributeName">Name des Attributes, null nicht zulässig</param>
      /// <returns>Wert des Attributes, null wenn nicht verfügbar</returns>
      String this[String attributeName] { get; }

      /// <summary>
      /// Kontrolliert ob das Attribut vorhanden ist
      /// </summary>
      /// <param name="attributeName">Name des Attributes, null nicht zulässig</param>
      /// <returns>true wenn verfügbar, false wenn nicht verfügbar</returns>
      bool HasAttribute (String attributeName);
   }
}
