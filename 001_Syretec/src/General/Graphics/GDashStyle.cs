using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Graphics
{
  /// <summary>
  /// Die Hilfsklasse für gestrichelte Linien
  /// </summary>
  public sealed class GDashStyle
  {
    /// <summary>
    /// Initialisiert gestrichelte Linien
    /// </summary>
    /// <param name="dashes">Eine Liste der Inkrementelle in die Struktur der Linie</param>
    /// <param name="offset">Der Start-Offset in den Dashes in Pixel</param>
    public GDashStyle(IEnumerable<double> dashes,double offset)
    {
      // The sequence is copied, so later changes to the caller's collection do not affect the
      // style; a null sequence throws.
      this.Dashes = dashes.ToList();
      this.Offset = offset;
    }
    /// <summary>
    /// Die Inkremente in der Struktur der Linie
    /// </summary>
    public IReadOnlyList<double> Dashes { get; }

    /// <summary>
    /// Der Start Offset
    /// </summary>
    public double Offset { get; }

    internal class Data
    {
      public double Offset { get; set; }

      public double[] Dashes { get; set; }
    }

    internal static Data CreateData(GDashStyle dashStyle)
    {
      if (dashStyle == null)
      {
        return null;
      }
      return new Data
      {
        Offset = dashStyle.Offset,
        Dashes = dashStyle.Dashes.ToArray()
      };
    }

    internal static GDashStyle FromData(Data data)
    {
      if(data == null)
      {
        return null;
      }
      // The constructor copies the array again, so the stored data and the style do not share a
      // list.
      return new GDashStyle(data.Dashes,data.Offset);
    }
  }
}
