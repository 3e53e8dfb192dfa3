/*
 * Base for drawable elements; stores the pen and fill passed in, without null checks.
 */
namespace Syretec.General.Graphics
{
  public abstract class GElementBase : GObjectBase
  {
    protected GElementBase(GPen pen, GBrush fill)
    {
      this.Pen = pen;
      this.Fill = fill;
    }

    public GPen Pen { get; }

    public GBrush Fill { get; }

  }
}
