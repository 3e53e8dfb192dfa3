/*
 * Displays a TimeUnitType value using descriptions from the shared TimeUnitTypeMap instance. Its
 * default view mode is overridden for this type, so it shows only the text unless a view mode is
 * set explicitly.
 */
using Syretec.Client.EntityViewModels;
using System.Windows;
using Syretec.Client.ViewModels;
using System;

namespace Syretec.Client.Controls
{
  /*======================================================================*/
  public class SCTimeUnitTypeView : SCValueDescriptorView<TimeUnitType>
  {
    private static readonly Type ThisClass;

    public SCTimeUnitTypeView()
      : base(TimeUnitTypeMap.Instance)
    {
    }

    /*==========================================================================*/
    static SCTimeUnitTypeView()
    {
      ThisClass = typeof(SCTimeUnitTypeView);

      SCViewModeProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata
      {
        DefaultValue = IconTextViewMode.DisplayTextOnly
      });
    }
  }
}
