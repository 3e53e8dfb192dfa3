/*
 * Edits an existing document's name, publication date and kind. Applying the template binds three
 * parts to paths under SCDocument, using the same binding helpers as the single-document creation
 * editor but without its frame or storage location parts.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
	/// <summary>Editor for the data of a document</summary>
	public class SCDocumentEdit : Control
	{
		private static readonly Type ThisClass = typeof (SCDocumentEdit);

        ///<summary>Dependency Property: <see cref="SCDocument"></see>property</summary>
        public static readonly DependencyProperty SCDocumentProperty = DependencyProperty.Register
            (
        			"SCDocument",
        			typeof(IDocumentViewModel),
			         ThisClass
            );
		
		/// <summary>
		/// Each part must be in the template with the type it is cast to.
		/// </summary>
		public const string PART_TxtName	   = "PART_TxtName";
		public const string PART_EccDocumentKind = "PART_EccDocumentKind";
		public const string PART_DpDatePublished = "PART_DpDatePublished";
		
		
		static SCDocumentEdit ()
		{
			// Unlike the two creation controls, this static constructor does not call
			// SCControl.DisableErrorTemplate.
			DefaultStyleKeyProperty.OverrideMetadata (ThisClass, new FrameworkPropertyMetadata(ThisClass));
		}
		
		protected virtual void SCOnApplyTemplate (ApplicationEvent evt)
		{
			// base calls Control's implementation, not the sealed override, so
			// SCControl.OnApplyTemplate is not re-entered.
			base.OnApplyTemplate();
			
			((SCTextBox) GetTemplateChild (PART_TxtName)).SCSetBindingDataEntry (evt, this, c => c.SCDocument.Name);
			((SCDatePicker) GetTemplateChild (PART_DpDatePublished)).SCBindDataEntryNotNull (this, c => c.SCDocument.DateDocumentPublished);

			var edocumentKind = (SCEntityComboBoxContainer) GetTemplateChild (PART_EccDocumentKind);
			// Same contract name as the kind combo box in both creation controls.
			edocumentKind.SCControlContractName = "10400";
			edocumentKind.SetBindingDataEntryNotNull (this, c => c.SCDocument.KindID);
		}

		/// <summary>Detects when a new template is applied in the control</summary>
		public sealed override void OnApplyTemplate()
		{
			// Sealed, so subclasses hook in through the virtual SCOnApplyTemplate.
			SCControl.OnApplyTemplate (Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}

		/// <summary>Gets / Sets the underlying document view model</summary>
        public IDocumentViewModel SCDocument
        {
            // Null until set, because the property was registered without metadata.
            get { return (IDocumentViewModel) GetValue(SCDocumentProperty); }
            set { SetValue(SCDocumentProperty, value); }
        }
		
	}
}
