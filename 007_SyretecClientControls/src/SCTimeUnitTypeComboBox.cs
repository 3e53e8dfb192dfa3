/*
 * Combo box for choosing a TimeUnitType value, with each item drawn as an SCTimeUnitTypeView and
 * descriptions taken from the shared TimeUnitTypeMap instance.
 */
using Syretec.Client.Controls;
using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
  /*======================================================================*/
  public class SCTimeUnitTypeComboBox : SCValueDescriptorComboBox<TimeUnitType, SCTimeUnitTypeView>
  {
    public SCTimeUnitTypeComboBox()
      : base(TimeUnitTypeMap.Instance)
    {
    }
  }
}
