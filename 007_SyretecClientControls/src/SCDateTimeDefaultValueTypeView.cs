/*
 * Shows one DateTimeDefaultValueType value through DateTimeDefaultValueTypeTypeMap.Instance. The
 * static constructor changes this type's default SCViewMode to TextOnly, which applies unless an
 * instance sets it otherwise.
 */
using System.Windows;

namespace Syretec.Client.Controls
{
  public class SCDateTimeDefaultValueTypeView : SCValueDescriptorView<Syretec.General.Communication.DateTimeDefaultValueType>
	{
		private static readonly Type ThisClass = typeof(SCDateTimeDefaultValueTypeView);

		static SCDateTimeDefaultValueTypeView()
		{
			SCViewModeProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata() { DefaultValue = IconTextViewMode.TextOnly });
		}

    public SCDateTimeDefaultValueTypeView() : base(DateTimeDefaultValueTypeTypeMap.Instance) { }
  }
}
