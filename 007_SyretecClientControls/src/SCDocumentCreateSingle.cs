/*
 * Hosts the editor for creating one document from a storage location file. Applying the template
 * binds the frame, the storage-location hyperlink, the file view, the name box, the publication
 * date picker and the kind combo box to the SCDocument and SCStorageLocationFile properties.
 * OnApplyTemplate is sealed, so subclasses extend the virtual SCOnApplyTemplate instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client;
using Syretec.Client.Controls;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
	/// <summary>Editor for a single Document</summary>
	public class SCDocumentCreateSingle : Control
	{
		private static readonly Type ThisClass = typeof (SCDocumentCreateSingle);

        /// <summary>Dependency property for <see cref="SCDocument"/></summary>
        public static readonly DependencyProperty SCDocumentProperty = DependencyProperty.Register
            (
                "SCDocument",
                typeof (IDocumentViewModel),
                ThisClass
            );

        /// <summary>Dependency property for <see cref="SCStorageLocationFile"/></summary>
        public static readonly DependencyProperty SCStorageLocationFileProperty = DependencyProperty.Register
            (
                "SCStorageLocationFile",
                typeof (IStorageLocationFileViewModel),
                ThisClass
            );


		/// <summary>
		/// Each part must be in the template with the type it is cast to in SCOnApplyTemplate.
		/// </summary>
		public const string PART_DeFrame	    = "PART_DeFrame";
		public const string PART_StorLocFile	= "PART_StorLocFile";
		public const string PART_EhtStorageLocation = "PART_EhtStorageLocation";
		public const string PART_TxtDocName			= "PART_TxtDocName";
		public const string PART_CbcDocKind			= "PART_CbcDocKind";
		public const string PART_DpDatePublished	= "PART_DpDatePublished";
		
		static SCDocumentCreateSingle ()
		{
			// The default style keyed by this type supplies the template that holds these parts.
			DefaultStyleKeyProperty.OverrideMetadata (ThisClass, new FrameworkPropertyMetadata(ThisClass));
			SCControl.DisableErrorTemplate (ThisClass);
		}
		
		protected virtual void SCOnApplyTemplate (ApplicationEvent evt)
		{
			// base calls Control's implementation rather than the sealed override, so
			// SCControl.OnApplyTemplate is not entered again.
			base.OnApplyTemplate();
			
			((SCDataEditFrame) GetTemplateChild (PART_DeFrame)).SCAppCmdNameCancel = StandardCmdNames.CMD_CLOSE_WINDOW;
			
			var ehStorageLocation = (SCEntityHyperlinkTextBlock) GetTemplateChild (PART_EhtStorageLocation);
			ehStorageLocation.SCEntityViewFlavor = SCEntityViewFlavor.FLAVOUR_ISOLATED;
			// The storage location is read from the document, not from SCStorageLocationFile; that
			// property feeds only the file view on the next line.
			SCControl.SetBinding (ehStorageLocation, SCEntityHyperlinkTextBlock.SCEntityProperty, this, c => c.SCDocument.StorageLocation);
			
			SCControl.SetBinding ((SCStorageLocationFileSimpleView) GetTemplateChild (PART_StorLocFile), SCStorageLocationFileSimpleView.SCStorageLocationFileProperty, this, c => c.SCStorageLocationFile);
			
			var docNameTextBox = (SCTextBox) GetTemplateChild (PART_TxtDocName);
			// Only this binding receives the ApplicationEvent; the date and kind bindings do not
			// take it.
			docNameTextBox.SCSetBindingDataEntry (evt, this, c => c.SCDocument.Name);
			
			var dpDatePublished = (SCDatePicker) GetTemplateChild (PART_DpDatePublished);
			// Date and kind use the NotNull binding helpers, where the many-document control uses
			// the plain ones.
			dpDatePublished.SCBindDataEntryNotNull (this, c => c.SCDocument.DateDocumentPublished);
			
			var combodocKind = (SCEntityComboBoxContainer) GetTemplateChild (PART_CbcDocKind);
            // Same contract name as the kind combo boxes in SCDocumentCreateMany and
            // SCDocumentEdit.
            combodocKind.SCControlContractName = "10400";
			combodocKind.SetBindingDataEntryNotNull (this, c => c.SCDocument.KindID);
		}

		/// <summary>Invoked when the control's template is instantiated</summary>
		public sealed override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate (Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}
				
		/// <summary>Gets / Sets the document this editor is for</summary>
		public IDocumentViewModel SCDocument
		{
			// Both properties are null until set, because they were registered without metadata.
			get { return (IDocumentViewModel) GetValue (SCDocumentProperty); }
			set { SetValue (SCDocumentProperty, value); }
		}
		
		/// <summary>Gets / Sets the storage location file that will be used to create the Document</summary>
		public IStorageLocationFileViewModel SCStorageLocationFile
		{
			get { return (IStorageLocationFileViewModel) GetValue (SCStorageLocationFileProperty); }
			set { SetValue (SCStorageLocationFileProperty, value); }
		}
		

	}
}
