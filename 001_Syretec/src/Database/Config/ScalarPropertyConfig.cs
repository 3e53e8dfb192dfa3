/*
 * XML-serializable settings for one scalar property, read from element attributes;
 * ScalarPropertyInfo turns them into resolved values.
 */
using System;

using System.Xml;
using System.Xml.Serialization;

namespace Syretec.Database.Config {
   public class ScalarPropertyConfig  {
      // Konstruktoren
      public ScalarPropertyConfig () {

      }
      // Eigenschaften
      [XmlAttribute ("Name")]
      public string PropertyName { get; set; }
      [XmlAttribute ("IsDefaultProperty")]     
      public bool IsDefaultProperty { get; set; }
      [XmlAttribute ("Type")]     
      public string PropertyType { get; set; }
      /// <summary>
      /// A value of zero or less means no limit, and ScalarPropertyInfo maps such values to null.
      /// </summary>
      [XmlAttribute ("MaxLength")]     
      public int MaxLength { get; set; }
      [XmlAttribute ("IsNullable")]     
      public bool IsNullable { get; set; }
   }
}
