using System;
using System.Globalization;

namespace Syretec.Database.Model.Reflection {
  /// <summary>
  /// Represents a scalar property, i.e. one containing a simple value or NULL.
  /// </summary>
  public class ScalarPropertyInfo : IScalarPropertyInfo {
    /// <summary>
    /// Constructs a new instance of <see cref="ScalarPropertyInfo"/>.
    /// </summary>
    /// <param name="name">The name of the property as it is defined in the entity's class.</param>
    /// <param name="fieldType">The type of the property.</param>
    /// <param name="nullable">Tells whether this property accepts NULL values.</param>
    /// <param name="maxLength">The maximum length of the column to be used in the database for this property.
    /// <br />Null means the database's <strong>varchar</strong> default length.
    /// <br />In case the fieldType is not a <strong>string</strong>, this property has no effect.</param>
    public ScalarPropertyInfo(string name, Type fieldType, bool nullable = false, int? maxLength = null) {
      // No value is validated; a null fieldType is only noticed when ToString reads its Name.
      this.name = name;
      this.fieldType = fieldType;
      this.nullable = nullable;
      // Null keeps the database's varchar default length, and the value is ignored for non-string
      // fields.
      this.maxLength = maxLength;
    }

    private readonly string name;
    private readonly Type fieldType;
    private readonly bool nullable;
    private readonly int? maxLength;

    public string Name {
      get { return name; }
    }

    public Type FieldType {
      get { return fieldType; }
    }

    public bool Nullable {
      get { return nullable; }
    }

    public int? MaxLength {
      get { return maxLength; }
    }

    /// <summary>
    /// Returns<br />
    /// [<see cref="Object.GetType"/>].Name:([<see cref="IScalarPropertyInfo.Name"/>],[<see cref="IScalarPropertyInfo.FieldType"/>].Name,[<see cref="IScalarPropertyInfo.Nullable"/>])
    /// </summary>
    public override string ToString() {
      // MaxLength is left out of this text, so two instances that differ only in length print the
      // same; nullable prints as True or False under the invariant culture.
      return String.Format(CultureInfo.InvariantCulture, "{0}:({1},{2},{3})", GetType().Name, name, fieldType.Name, nullable.ToString(CultureInfo.InvariantCulture));
    }
  }
}
