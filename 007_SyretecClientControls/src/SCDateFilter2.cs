/*
 * Inherits every SCDateFilterBase binding but is styled under its own type key, so it can use a
 * separate template.
 */
using System.Windows;

namespace Syretec.Client.Controls
{
  public partial class SCDateFilter2 : SCDateFilterBase
  {
    private static readonly Type ThisClass = typeof(SCDateFilter2);

    static SCDateFilter2()
    {
      DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    }
  }

}
