namespace Syretec.General.Graphics
{
  /// <summary>
  /// Die Ellipse
  /// </summary>
  public sealed class GElementEllipse : GElementBase
  {
    /// <summary>
    /// Initialisiert eine Ellipse
    /// </summary>
    /// <param name="cx">Mittelpunkt X</param>
    /// <param name="cy">Mittelpunkt Y</param>
    /// <param name="rx">Radius X</param>
    /// <param name="ry">Radius Y</param>
    /// <param name="pen">Der Stift</param>
    /// <param name="fill">Der Pinsel</param>
    public GElementEllipse(double cx, double cy,double rx,double ry,GPen pen,GBrush fill):base(pen,fill)
    {
      this.CX = cx;
      this.CY = cy;
      this.RX = rx;
      this.RY = ry;
    }
    /// <summary>
    /// Mittelpunkt X
    /// </summary>
    public double CX { get; }

    /// <summary>
    /// Mittelpunkt Y
    /// </summary>
    public double CY { get; }

    /// <summary>
    /// Radius X
    /// </summary>
    public double RX { get; }

    /// <summary>
    /// Radius Y
    /// </summary>
    public double RY { get; }

    /// <summary>
    /// Pen and fill are saved through their own Data types, so a null pen or fill round-trips as
    /// null.
    /// </summary>
    internal class Data
    {
      public double CX { get; set; }

      public double CY { get; set; }

      public double RX { get; set; }

      public double RY { get; set; }

      public GPen.Data Pen { get; set; }

      public GBrush.BrushData Fill { get; set; }
    }

    internal static Data CreateData(GElementEllipse ellipse)
    {
      if(ellipse == null)
      {
        return null;
      }
      return new Data
      {
        CX = ellipse.CX,
        CY = ellipse.CY,
        RX = ellipse.RX,
        RY = ellipse.RY,
        Pen = GPen.CreateData(ellipse.Pen),
        Fill = GBrush.CreateData(ellipse.Fill)
      };
    }

    internal static GElementEllipse FromData(Data data)
    {
      if(data == null)
      {
        return null;
      }

      // Radii are taken as stored, with no check for negative or zero values.
      return new GElementEllipse(data.CX, data.CY, data.RX, data.RY, GPen.FromData(data.Pen), GBrush.FromData(data.Fill));
    }
  }
}
