using System;

namespace Syretec.General.Graphics
{
  /// <summary>
  /// Eine Farbe
  /// </summary>
  public sealed class GColor
  {
    /// <summary>
    /// Initialisiert die Farbe
    /// </summary>
    /// <param name="r">Rot</param>
    /// <param name="g">Grün</param>
    /// <param name="b">Blau</param>
    /// <param name="a">Alpha: 255 ist undurchsichtig und 0 durchsichtig</param>
    public GColor(byte r, byte g, byte b, byte a)
    {
      this.R = r;
      this.G = g;
      this.B = b;
      this.A = a;
    }

    /// <summary>
    /// Rot
    /// </summary>
    public byte R { get; }

    /// <summary>
    /// Grün
    /// </summary>
    public byte G { get; }

    /// <summary>
    /// Blau
    /// </summary>
    public byte B { get; }

    /// <summary>
    /// Alpha: 255 für undurchsichtig und 0 für durchsichtig
    /// </summary>
    public byte A { get; }

    /// <summary>
    /// Stringrepräsentation
    /// </summary>
    /// <returns>String-Repräsentation</returns>
    public override string ToString() => string.Format("Color({0},{1},{2})",R,G,B);

    /// <summary>
    /// A mutable copy with setters so a serializer such as System.Text.Json can write and read it.
    /// </summary>
    internal class Data
    {
      /// <summary>
      /// Rot
      /// </summary>
      public byte R { get; set; }

      /// <summary>
      /// Grün
      /// </summary>
      public byte G { get; set; }

      /// <summary>
      /// Blau
      /// </summary>
      public byte B { get; set; }

      /// <summary>
      /// Alpha: 255 für undurchsichtig und 0 für durchsichtig
      /// </summary>
      public byte A { get; set; }
    }

    internal static Data CreateData(GColor color)
    {
      if(color == null)
      {
        return null;
      }
      return new Data
      {
        R = color.R,
        G = color.G,
        B = color.B,
        A = color.A
      };
    }

    /// <summary>
    /// The alpha value round-trips here even though ToString leaves it out.
    /// </summary>
    internal static GColor FromData(Data data)
    {
      if(data == null)
      {
        return null;
      }
      return new GColor(data.R, data.G, data.B, data.A);
    }
  }
}
