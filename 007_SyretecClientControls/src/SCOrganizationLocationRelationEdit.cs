/*
 * Edit control for an organization-location relation, built from three template parts: an edit
 * frame, a name text box and a rich-text description editor. The public OnApplyTemplate hands
 * SCOnApplyTemplate to SCControl.OnApplyTemplate together with the tracer. That callback binds the
 * frame's save-command name to this control and binds the name and description to the relation
 * view model. When keyboard focus lands on the control itself, it is passed on to the name box
 * found during template application.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    //-------------------------------------------------------------------------------------------------
    public class SCOrganizationLocationRelationEdit : Control, IEntityControl
    {
        //-------------------------------------------------------------------------------------------------

        private static readonly Type ThisClass;
        /// <summary>
        /// Holds the relation view model, and is the root of the name and description bindings.
        /// </summary>
        public static readonly DependencyProperty SCOrganizationLocationRelationProperty;
        /// <summary>
        /// Shares its identifier with SCDataEditFrame's property through AddOwner, so both types
        /// use the same property and metadata.
        /// </summary>
        public static readonly DependencyProperty SCAppCmdNameSaveProperty;

        public const string PART_DeFrame = "PART_DeFrame";
        public const string PART_TxtName = "PART_TxtName";
        public const string PART_RteDescription = "PART_RteDescription";

        /// <summary>
        /// Stays null until the template is applied, and the focus handler checks for that.
        /// </summary>
        private SCTextBox txtName;

        //-------------------------------------------------------------------------------------------------
        static SCOrganizationLocationRelationEdit()
        {
            ThisClass = typeof(SCOrganizationLocationRelationEdit);

            SCOrganizationLocationRelationProperty = DependencyProperty.Register("SCOrganizationLocationRelation", typeof(IOrganizationLocationRelationViewModel), ThisClass);
            // AddOwner reuses the frame's dependency property rather than registering a new one,
            // so SCAppCmdNameSaveProperty and the frame's property are the same object.
            SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

            // Points the default style key at this type, so WPF looks up this control's own
            // default template.
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            // The control is not a tab stop itself, so tabbing moves straight to the controls in
            // its template.
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
            SCControl.DisableErrorTemplate(ThisClass);
        }

        //-------------------------------------------------------------------------------------------------
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            if (e == null) { throw new ArgumentNullException("e"); }

            base.OnGotKeyboardFocus(e);
            // Redirects focus only when the control itself received it, not one of its children,
            // and only once the template has set txtName.
            if (e.NewFocus == this && txtName != null)
            {
                txtName.Focus();
            }
        }

        //-------------------------------------------------------------------------------------------------
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // The override below routes through SCControl, so the base template logic has to be
            // called from here.
            base.OnApplyTemplate();

            // One-way wiring: the frame's save-command name comes from this control's
            // SCAppCmdNameSave.
            SCControl.SetSimpleBinding((SCDataEditFrame)GetTemplateChild(PART_DeFrame), SCDataEditFrame.SCAppCmdNameSaveProperty, this, SCAppCmdNameSaveProperty);

            // TextBoxes
            this.txtName = (SCTextBox)GetTemplateChild(PART_TxtName);
            // The same reference is kept in txtName for the focus redirect in OnGotKeyboardFocus.
            this.txtName.SCSetBindingDataEntry<SCOrganizationLocationRelationEdit>(evt, this, c => c.SCOrganizationLocationRelation.Name);

            var rteDescription = (SCRichTextEditor)this.GetTemplateChild(PART_RteDescription);
            // The rich-text editor overload takes no ApplicationEvent, unlike the text box
            // overload above.
            rteDescription.SCSetBindingDataEntry<SCOrganizationLocationRelationEdit>(this, c => c.SCOrganizationLocationRelation.Description);
        }

        public override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
        }

        //---------------------------------------------------------------------------------------------
        public IOrganizationLocationRelationViewModel SCOrganizationLocationRelation
        {
            get
            {
                return (IOrganizationLocationRelationViewModel)base.GetValue(SCOrganizationLocationRelationProperty);
            }
            set
            {
                base.SetValue(SCOrganizationLocationRelationProperty, value);
            }
        }

        public string SCAppCmdNameSave
        {
            get
            {
                return (string)base.GetValue(SCAppCmdNameSaveProperty);
            }
            set
            {
                base.SetValue(SCAppCmdNameSaveProperty, value);
            }
        }

        /// <summary>
        /// Tells IEntityControl users which dependency property holds the entity.
        /// </summary>
        public DependencyProperty EntityProperty
        {
            get
            {
                return SCOrganizationLocationRelationProperty;
            }
        }
    }
}
