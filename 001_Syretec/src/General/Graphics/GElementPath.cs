using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Graphics
{
  /// <summary>
  /// Ein Gaphik-Element, was einen Pfad darstellt
  /// </summary>
  public class GElementPath : GElementBase
  {
    /// <summary>
    /// Initialisiert einen Pfad
    /// </summary>
    /// <param name="figures">Die Figuren in dem Pfad, wenn sie sich überschneiden dann in der Reihenfolge der Aufzählung</param>
    /// <param name="fillRule">Wie soll der Bereich gefüllt werden</param>
    /// <param name="pen">Der Stift</param>
    /// <param name="fill">Der Pinsel</param>
    public GElementPath(IEnumerable<GElementPathFigure> figures,GFillRule fillRule, GPen pen,GBrush fill):base(pen,fill)
    {
      this.FillRule = fillRule;
      // The figures are copied in order, and that order defines drawing when figures overlap.
      this.Figures = figures.ToList();
    }
    /// <summary>
    /// Die Figuren, wenn sie sich überschneiden, dann in der Reihenfolge der Aufzählung
    /// </summary>
    public IReadOnlyList<GElementPathFigure> Figures { get; }

    /// <summary>
    /// Die Fluuregel
    /// </summary>
    public GFillRule FillRule { get; }

    internal class Data
    {
      public GElementPathFigure.Data[] Figures { get; set; }

      public GFillRule FillRule { get; set; }

      public GPen.Data Pen { get; set; }

      public GBrush.BrushData Fill { get; set; }
    }

    internal static Data CreateData(GElementPath path)
    {
      if (path == null)
      {
        return null;
      }
      return new Data
      {
        Figures = path.Figures.Select(c => GElementPathFigure.CreateData(c)).ToArray(),
        FillRule = path.FillRule,
        Pen = GPen.CreateData(path.Pen),
        Fill = GBrush.CreateData(path.Fill)
      };
    }

    internal static GElementPath FromData(Data data)
    {
      if(data == null)
      {
        return null;
      }
      // Select is lazy but the constructor calls ToList at once; a null Figures array throws here.
      return new GElementPath(data.Figures.Select(c=>GElementPathFigure.FromData(c)),data.FillRule,GPen.FromData(data.Pen),GBrush.FromData(data.Fill));
    }
  }
}
