/*
 * Descriptor view for DocumentCreateConfigurationState that builds on
 * DocumentCreateConfigurationStateTypeMap and shows only the icon unless told otherwise.
 */
using System;
using System.Windows;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.ViewModels;
namespace Syretec.Client.Controls
{
	public class SCDocumentCreateConfigurationStateView : SCValueDescriptorView<DocumentCreateConfigurationState>
	{
		private static readonly Type ThisClass;

		static SCDocumentCreateConfigurationStateView()
		{
			ThisClass = typeof(SCDocumentCreateConfigurationStateView);
			// The Icon default applies only to this class; other descriptor views keep theirs, and
			// an explicit value still overrides it.
			SCValueDescriptorView.SCViewModeProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata() { DefaultValue = IconTextViewMode.Icon });
		}

		public SCDocumentCreateConfigurationStateView() : base(DocumentCreateConfigurationStateTypeMap.Instance) { }
	}
}
