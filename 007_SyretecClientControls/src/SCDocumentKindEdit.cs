/*
 * An edit form for a document kind, made of a data edit frame, a name text box and a rich text
 * description editor, all bound to SCDocumentKind. The control itself is not a tab stop. It passes
 * any keyboard focus it receives on to the name box, so focusing the form puts the cursor in the
 * name field. The save command name uses the same property as SCDataEditFrame through AddOwner and
 * is bound into the frame part.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using Syretec.Client.Binders;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.General.JetBrainsAnnotations;

namespace Syretec.Client.Controls
{
	public class SCDocumentKindEdit : Control, IEntityControl
	{
		private static readonly Type ThisClass = typeof(SCDocumentKindEdit);

		static SCDocumentKindEdit()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata
			(
				ThisClass,
				new FrameworkPropertyMetadata(ThisClass)
			);

			// Because it is not a tab stop, Tab moves past the outer control and straight to its
			// fields.
			Control.IsTabStopProperty.OverrideMetadata
			(
				ThisClass,
				new FrameworkPropertyMetadata { DefaultValue = false }
			);

			SCControl.DisableErrorTemplate(ThisClass);
		}

		protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			if (e == null) { throw new ArgumentNullException(nameof(e)); }

			base.OnGotKeyboardFocus(e);

			// Focus is moved only when it lands on this control itself, not on one of its
			// children. txtName is null before the template is applied, so focus that arrives
			// earlier stays where it is.
			if (e.NewFocus == this && txtName != null)
			{
				txtName.Focus();
			}
		}

		protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.OnApplyTemplate();

			{
				SCControl.SetSimpleBinding
				(
					(SCDataEditFrame)this.GetTemplateChild(PART_DeFrame),
					SCDataEditFrame.SCAppCmdNameSaveProperty,
					this,
					SCAppCmdNameSaveProperty
				);
				
				// It is kept in a field so that OnGotKeyboardFocus can move focus to it.
				txtName = (SCTextBox)this.GetTemplateChild(PART_TxtName);
				txtName.SCSetBindingDataEntry(evt, this, c => c.SCDocumentKind.Name);
			}
			
			((SCRichTextEditor)this.GetTemplateChild(PART_RteDescription)).SCSetBindingDataEntry
			(
				this,
				c => c.SCDocumentKind.Description
			);
		}

		/// <summary>
		/// Unlike the other controls here, this override is not sealed, so a subclass can replace
		/// it and skip SCOnApplyTemplate.
		/// </summary>
		public override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Syretec.Client.Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}

		public IDocumentKindViewModel SCDocumentKind
		{
			get => (IDocumentKindViewModel)this.GetValue(SCDocumentKindProperty);
			set => this.SetValue(SCDocumentKindProperty, value);
		}

		public string SCAppCmdNameSave
		{
			get => (string)this.GetValue(SCAppCmdNameSaveProperty);
			set => this.SetValue(SCAppCmdNameSaveProperty, value);
		}
		
		public static readonly DependencyProperty SCDocumentKindProperty =
			DependencyProperty.Register
			(
				nameof(SCDocumentKind),
				typeof(IDocumentKindViewModel),
				ThisClass
			);
		
		/// <summary>
		/// AddOwner shares SCDataEditFrame's property, and the simple binding in SCOnApplyTemplate
		/// passes this control's value on to the frame part.
		/// </summary>
		public static readonly DependencyProperty SCAppCmdNameSaveProperty =
			SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

		public DependencyProperty EntityProperty => SCDocumentKindProperty;

		public const string PART_DeFrame = "PART_DeFrame";
		public const string PART_TxtName = "PART_TxtName";
		public const string PART_RteDescription = "PART_RteDescription";

		/// <summary>
		/// This field is null until the template has been applied.
		/// </summary>
		private SCTextBox txtName;
	}
}
