/*
 * A combo box over DateTimeDefaultValueType values, built from
 * DateTimeDefaultValueTypeTypeMap.Instance and showing each value through
 * SCDateTimeDefaultValueTypeView.
 */
namespace Syretec.Client.Controls
{
  public partial class SCDateTimeDefaultValueTypeComboBox : SCValueDescriptorComboBox<Syretec.General.Communication.DateTimeDefaultValueType, SCDateTimeDefaultValueTypeView>
  {
    public SCDateTimeDefaultValueTypeComboBox() : base(DateTimeDefaultValueTypeTypeMap.Instance) { }
  }
}
