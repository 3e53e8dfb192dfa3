/*
 * Icon control that maps each DocumentCreateConfigurationState to a descriptor pairing a standard
 * icon with a message: Incomplete gives Error, Minimal gives Warning, Good gives Ok, and Excellent
 * gives Like.
 */
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.DomainDefinition;
using Syretec.Client.Resources;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.ViewModels;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
	public class SCDocumentCreateConfigurationStateIcon : SCValueIcon
	{
		/// <summary>
		/// Static, so all instances share these four descriptors instead of creating new ones per
		/// lookup.
		/// </summary>
		private static readonly IGenericDescriptor descIncomplete = new GenericDescriptor(StandardIconKeys.Error, new EnumConfigIncomplete());
		private static readonly IGenericDescriptor descMinimal = new GenericDescriptor(StandardIconKeys.Warning, new EnumConfigMinimal());
		private static readonly IGenericDescriptor descGood = new GenericDescriptor(StandardIconKeys.Ok, new EnumConfigGood());
		private static readonly IGenericDescriptor descExcellent = new GenericDescriptor(StandardIconKeys.Like, new EnumConfigExcellent());

		protected override IGenericDescriptor GetValueDescriptor(object val)
		{
			// Values that are not this enum, null among them, and enum values outside the four
			// cases all return null.
			if (val is DocumentCreateConfigurationState)
				switch ((DocumentCreateConfigurationState)val)
				{
					case DocumentCreateConfigurationState.Incomplete: return descIncomplete;
					case DocumentCreateConfigurationState.Minimal: return descMinimal;
					case DocumentCreateConfigurationState.Good: return descGood;
					case DocumentCreateConfigurationState.Excellent: return descExcellent;
				}
			return null;
		}
	}
}
