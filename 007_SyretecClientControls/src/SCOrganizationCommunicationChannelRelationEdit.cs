/*
 * Edit form for an organization communication channel relation, built from a control template. The
 * static constructor registers the relation property and the save-command-name property, and sets
 * the style, tab-stop and error-template defaults. OnApplyTemplate routes through
 * SCControl.OnApplyTemplate into SCOnApplyTemplate. That method forwards the save-command name to
 * the PART_DeFrame frame and binds PART_TxtName and PART_RteDescription to the relation's Name and
 * Description. The name text box is kept in a field so OnGotKeyboardFocus can pass focus to it;
 * before the template is applied that field is null and focus stays on the control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syretec.Client;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.StandardControls.DataEntryControls;
using Syretec.General.Trace;
using Syretec.General.Types;

namespace Syretec.Client.Controls {
	[TemplatePart(Name = PART_DeFrame, Type = typeof(SCDataEditFrame))]
	[TemplatePart(Name = PART_TxtName, Type = typeof(SCTextBox))]
	[TemplatePart(Name = PART_RteDescription, Type = typeof(SCRichTextEditor))]
	public class SCOrganizationCommunicationChannelRelationEdit : Control, IEntityControl {
		public const string PART_DeFrame = "PART_DeFrame";
		public const string PART_TxtName = "PART_TxtName";
		public const string PART_RteDescription = "PART_RteDescription";

		private static readonly Type ThisClass;

		/// <summary>
		/// Assigned only in SCOnApplyTemplate, so it is null until the template has been applied.
		/// </summary>
		private SCTextBox txtName;

		public static readonly DependencyProperty SCOrganizationCommunicationChannelRelationProperty;
        public IOrganizationCommunicationChannelRelationViewModel SCOrganizationCommunicationChannelRelation {
			get {
				return (IOrganizationCommunicationChannelRelationViewModel)GetValue(SCOrganizationCommunicationChannelRelationProperty);
			}
			set {
				SetValue(SCOrganizationCommunicationChannelRelationProperty, value);
			}
		}

		public static readonly DependencyProperty SCAppCmdNameSaveProperty;
        public string SCAppCmdNameSave {
			get {
				return (string)GetValue(SCAppCmdNameSaveProperty);
			}
			set {
				SetValue(SCAppCmdNameSaveProperty, value);
			}
		}


		static SCOrganizationCommunicationChannelRelationEdit() {
            ThisClass = typeof(SCOrganizationCommunicationChannelRelationEdit);

			// Registered without metadata, so the relation starts as null until a host sets it.
			SCOrganizationCommunicationChannelRelationProperty = DependencyProperty.Register("SCOrganizationCommunicationChannelRelation", typeof(IOrganizationCommunicationChannelRelationViewModel), ThisClass);
			// AddOwner reuses the frame's property instead of registering a new one, so this
			// control and the PART_DeFrame frame it forwards to share one property identity.
			SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

			DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));

			//Doesn't allow to tab stop into the control
			IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

			//Disable the built-in error template, because we use our own.
			SCControl.DisableErrorTemplate(ThisClass);
		}

		protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
			if(e == null) {
				throw new ArgumentNullException("e");
			}

			base.OnGotKeyboardFocus(e);

			//When this control gets KeyboardFocus and the Name textbox is existant, it will transfer it's KeyboardFocus to the textbox.
			if((e.NewFocus == this) && (txtName != null)) {
                txtName.Focus();
			}
		}

		/// <summary>
		/// Each template part is fetched by its PART_ name and cast; a part of a different type
		/// makes the cast throw. The name binding takes the ApplicationEvent, while the rich text
		/// binding is called without it.
		/// </summary>
		protected virtual void SCOnApplyTemplate(ApplicationEvent evt) {
			// Calls the framework base directly, because the OnApplyTemplate override below does
			// not call base itself.
			base.OnApplyTemplate();

			SCDataEditFrame deFrame = (SCDataEditFrame)GetTemplateChild(PART_DeFrame);
			SCControl.SetSimpleBinding(deFrame, SCDataEditFrame.SCAppCmdNameSaveProperty, this, SCAppCmdNameSaveProperty);

            txtName = (SCTextBox)GetTemplateChild(PART_TxtName);
			txtName.SCSetBindingDataEntry(evt, this, c => c.SCOrganizationCommunicationChannelRelation.Name);

			SCRichTextEditor rteDescription = (SCRichTextEditor)GetTemplateChild(PART_RteDescription);
			rteDescription.SCSetBindingDataEntry(this, c => c.SCOrganizationCommunicationChannelRelation.Description);
		}


		public override void OnApplyTemplate() {
            // Hands the tracer, this control, its type and SCOnApplyTemplate to the shared helper;
            // the ApplicationEvent that SCOnApplyTemplate receives is the one its bindings use.
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}

        #region IEntityControl Members

        /// <summary>
        /// Exposes the relation property through IEntityControl, so code that holds only the
        /// interface can reach the entity property.
        /// </summary>
        public DependencyProperty EntityProperty {
            get {
                return SCOrganizationCommunicationChannelRelationProperty;
            }
        }

        #endregion
    }
}
