/*
 * Segments of a path figure each end at a Target point. The base class maps any segment to a
 * SegmentData record with one field set by concrete type, and maps that record back.
 */
namespace Syretec.General.Graphics
{
  /// <summary>
  /// Ein Pfadelement im path
  /// </summary>
  public abstract class GElementPathFigureSegmentBase
  {
    /// <summary>
    /// Initialisiert das Pfadelement
    /// </summary>
    /// <param name="target">Der Ziel-Punkt</param>
    protected GElementPathFigureSegmentBase(GPoint target)
    {
      this.Target = target;
    }

    /// <summary>
    /// Das Ziel
    /// </summary>
    public GPoint Target { get; }

    /// <summary>
    /// One property is set per record. Line holds bare point data because a line segment consists
    /// of nothing but its target.
    /// </summary>
    internal class SegmentData
    {
      public GElementPathFigureSegmentBezier.Data Bezier { get; set; }

      public GPoint.Data Line { get; set; }

      public GElementPathFigureSegmentQuadraticBezier.Data QuadraticBezier { get; set; }
    }

    internal static SegmentData CreateData(GElementPathFigureSegmentBase segment)
    {
      if(segment == null)
      {
        return null;
      }
      // `is` also matches subclasses. A type derived from the non-sealed line or quadratic segment
      // is therefore stored as that kind and comes back as the plain base kind. Unknown segment
      // types throw.
      if (segment is GElementPathFigureSegmentBezier bezier)
      {
        return new SegmentData { Bezier = GElementPathFigureSegmentBezier.CreateData(bezier) };
      }

      if (segment is GElementPathFigureSegmentLine line)
      {
        return new SegmentData { Line = GElementPathFigureSegmentLine.CreateData(line) };
      }

      if (segment is GElementPathFigureSegmentQuadraticBezier quad)
      {
        return new SegmentData { QuadraticBezier = GElementPathFigureSegmentQuadraticBezier.CreateData(quad) };
      }

      throw new GraphicalModelException(string.Format("Unbehandelter Segmenttyp {0}", segment.GetType()));
    }

    internal static GElementPathFigureSegmentBase FromData(SegmentData data)
    {
      if (data == null)
      {
        return null;
      }

      // Fields are checked in order Bezier, Line, QuadraticBezier, and the first non-null one
      // decides. An empty record throws rather than yielding null, so a null segment survives only
      // as a null SegmentData.
      if (data.Bezier != null)
      {
        return GElementPathFigureSegmentBezier.FromData(data.Bezier);
      }

      if (data.Line != null)
      {
        return GElementPathFigureSegmentLine.FromData(data.Line);
      }

      if (data.QuadraticBezier != null)
      {
        return GElementPathFigureSegmentQuadraticBezier.FromData(data.QuadraticBezier);
      }
      throw new GraphicalModelException("Unbehandelter Fall bei Segment Daten");

    }
  }
}
