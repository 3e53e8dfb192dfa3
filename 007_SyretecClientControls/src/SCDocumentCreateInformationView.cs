/*
 * Data view that hosts SCDocumentCreateInformation through a data template and turns its Content
 * into that form's DataContext. It counts as empty by default and also whenever Content is not a
 * DocumentCreateViewModel.
 */
using System;
using System.Windows;
using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
	public class SCDocumentCreateInformationView : SCDataView
	{
		private static readonly Type ThisClass;

		static SCDocumentCreateInformationView()
		{
			ThisClass = typeof(SCDocumentCreateInformationView);
			SCIsEmptyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata() { DefaultValue = true });
		}

		public SCDocumentCreateInformationView()
			: base(SCControl.CreateDataTemplate<SCDocumentCreateInformation>())
		{ }

		protected override void SCInitBinding()
		{
			base.SCInitBinding();
			// Null Content is let through the converter, so both null and any other type give
			// IsEmpty true.
			SCControl.SetBindingWithConversionAllowArgumentNull<SCDocumentCreateInformationView, object, bool>(this, SCIsEmptyProperty, this, c => c.Content, dc => !(dc is DocumentCreateViewModel));
			// DataContext takes Content cast with as, so it is null for anything else.
			SCControl.SetBindingWithConversion<SCDocumentCreateInformationView, object, DocumentCreateViewModel>(this, DataContextProperty, this, c => c.Content, dc => dc as DocumentCreateViewModel);
		}

	}
}
