/*
 * Converts brushes to and from a serializable BrushData record and back. CreateData picks the
 * concrete brush type and fills the one matching field. FromData reverses this by checking the
 * fields in a fixed order. A null brush or null record maps to null in both directions.
 */
namespace Syretec.General.Graphics
{
  public abstract class GBrush
  {
    protected GBrush(GTransform transform)
    {
      this.Transform = transform;
    }

    /// <summary>
    /// Acts as a tagged union: CreateData sets exactly one property and leaves the other two null.
    /// </summary>
    internal class BrushData
    {
      public GColor.Data SolidColor { get; set; }

      public GLinearGradientBrush.Data LinearGradient { get; set; }

      public GRadialGradientBrush.Data RadialGradient { get; set; }
    }

    internal static BrushData CreateData(GBrush brush)
    {
      if (brush == null)
      {
        return null;
      }
      // The `is` checks also match subclasses, so a type derived from one of these brushes is
      // stored as its base kind. Any other GBrush subclass reaches the throw below.
      if (brush is GSolidColorBrush solidColorBrush)
      {
        return new BrushData { SolidColor = GSolidColorBrush.CreateData(solidColorBrush) };
      }

      if (brush is GLinearGradientBrush linearGradientBrush)
      {
        return new BrushData { LinearGradient = GLinearGradientBrush.CreateData(linearGradientBrush) };
      }

      if (brush is GRadialGradientBrush radialGradientBrush)
      {
        return new BrushData { RadialGradient = GRadialGradientBrush.CreateData(radialGradientBrush) };
      }

      throw new GraphicalModelException(string.Format("Unbehandelter Brush-Typ {0}",brush.GetType()));
    }

    internal static GBrush FromData(BrushData data)
    {
      if(data == null)
      {
        return null;
      }

      // The first non-null field wins: a record with both SolidColor and LinearGradient set yields
      // a solid brush. A record with no field set throws instead of returning null.
      if (data.SolidColor != null)
      {
        return GSolidColorBrush.FromData(data.SolidColor);
      }

      if (data.LinearGradient != null)
      {
        return GLinearGradientBrush.FromData(data.LinearGradient);
      }

      if (data.RadialGradient != null)
      {
        return GRadialGradientBrush.FromData(data.RadialGradient);
      }
      throw new GraphicalModelException("Unbehandelter Brush-Data-Fall: Kein Eintrag gesetzt");
    }

    public GTransform Transform { get; }



  }
}
