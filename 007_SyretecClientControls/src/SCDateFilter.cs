/*
 * Reuses every date-filter binding from SCDateFilterBase and only re-keys the default style to
 * this type.
 */
using System.Windows;

namespace Syretec.Client.Controls
{
  public partial class SCDateFilter : SCDateFilterBase
  {
    private static readonly Type ThisClass = typeof(SCDateFilter);

    static SCDateFilter()
    {
      DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    }
  }

}
