/*
 * Shows a DocumentDateType value using the descriptors in DocumentDateTypeMap, with icon-and-text
 * as the default view mode.
 */
using System;
using System.Windows;
using Syretec.Client;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
	/// <summary>View for <see cref="DocumentDateType"/></summary>
	public class SCDocumentDateTypeView : SCValueDescriptorView <DocumentDateType>
	{
		private static readonly Type ThisClass = typeof (SCDocumentDateTypeView);
		
		static SCDocumentDateTypeView ()
		{
			// Changes only the default value for this type, so an SCViewMode set explicitly on an
			// instance still takes effect.
			SCViewModeProperty.OverrideMetadata (ThisClass, new FrameworkPropertyMetadata {DefaultValue = IconTextViewMode.ICONTEXT});			
		}
		
        /// <summary>Constructs a new <see cref="SCDocumentDateTypeView"/></summary>
        public SCDocumentDateTypeView() : base(DocumentDateTypeMap.Instance)
        {
        }
	}
}
