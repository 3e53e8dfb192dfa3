/*
 * Edits a document–organization relation: the name goes to a text box and the description to a
 * rich-text editor, both bound for data entry against SCDocumentOrganizationRelation. The save
 * command name is shared with the surrounding data edit frame through an added owner of the
 * frame's property and a binding between the two. When keyboard focus lands on the control itself,
 * it is passed on to the name box, which exists only after the template has been applied.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// SCDocumentOrganizationRelationEdit
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SCDocumentOrganizationRelationEdit : Control, IEntityControl
    {
        /// <summary>
        /// Type handle, set first in the static constructor and used by all registrations and
        /// overrides below.
        /// </summary>
        private static readonly System.Type ThisClass;

        /// <summary>
        /// SCDocumentOrganizationRelation Dependency Property
        /// </summary>
        public static readonly DependencyProperty SCDocumentOrganizationRelationProperty;

        /// <summary>
        /// Gets/Sets the value of the SCDocumentOrganizationRelation property.
        /// </summary>
        public IDocumentOrganizationRelationViewModel SCDocumentOrganizationRelation
        {
            get { return (IDocumentOrganizationRelationViewModel)GetValue(SCDocumentOrganizationRelationProperty); }
            set { SetValue(SCDocumentOrganizationRelationProperty, value); }
        }

        /// <summary>
        /// SCAppCmdNameSave Dependency Property
        /// </summary>
        public static readonly DependencyProperty SCAppCmdNameSaveProperty;

        /// <summary>
        /// Gets/Sets the value of the SCAppCmdNameSave property.
        /// </summary>
        public string SCAppCmdNameSave
        {
            get { return (string)GetValue(SCAppCmdNameSaveProperty); }
            set { SetValue(SCAppCmdNameSaveProperty, value); }
        }

        /// <summary>
        /// Name of the part DDS_DataEditFrame
        /// </summary>
        public const string PART_DeFrame = nameof(PART_DeFrame);

        /// <summary>
        /// Name of the part DDS:TextBoxSCNameRequired
        /// </summary>
        public const string PART_TxtName = nameof(PART_TxtName);

        /// <summary>
        /// Name of the part DDS:RichTextEditorSCDescription
        /// </summary>
        public const string PART_RteDescription = nameof(PART_RteDescription);

        static SCDocumentOrganizationRelationEdit()
        {
            ThisClass = typeof(SCDocumentOrganizationRelationEdit);

            SCDocumentOrganizationRelationProperty = DependencyProperty.Register(
                "SCDocumentOrganizationRelation", typeof(IDocumentOrganizationRelationViewModel), ThisClass);
            // AddOwner reuses SCDataEditFrame's property instead of registering a new one, so this
            // control exposes that same property under its own type.
            SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass,
                new FrameworkPropertyMetadata(ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

            SCControl.DisableErrorTemplate(ThisClass);
        }

        /// <summary>
        /// Name box from the template; it is null until SCOnApplyTemplate runs, so focus forwarding
        /// does nothing before that.
        /// </summary>
        SCTextBox? txtName;

        /// <summary>
        /// Callback for keyboard focus
        /// </summary>
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            if (e == null)
            {
                throw new System.ArgumentNullException(nameof(e));
            }

            base.OnGotKeyboardFocus(e);

            // GotKeyboardFocus bubbles, so this also runs when a child such as the description
            // editor gets focus. Comparing NewFocus with this keeps focus from being pulled back
            // to the name box in that case.
            if (e.NewFocus == this && txtName != null)
            {
                txtName.Focus();
            }
        }

        /// <summary>
        /// OnApplyTemplate
        /// </summary>
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // Control's implementation, not the public override, which would route back into
            // SCControl.OnApplyTemplate.
            base.OnApplyTemplate();

            // Connects the frame's SCAppCmdNameSave to this control's property of the same
            // identity, so a save command name given to this control is linked to the frame.
            SCControl.SetSimpleBinding((SCDataEditFrame)GetTemplateChild(PART_DeFrame),
                                       SCDataEditFrame.SCAppCmdNameSaveProperty,
                                       this, SCAppCmdNameSaveProperty);

            // Kept in the field for focus forwarding. The template must provide PART_TxtName as an
            // SCTextBox, because the next call dereferences it.
            txtName = (SCTextBox)GetTemplateChild(PART_TxtName);
            txtName.SCSetBindingDataEntry<SCDocumentOrganizationRelationEdit>(
                evt, this, c => c.SCDocumentOrganizationRelation.Name);

            ((SCRichTextEditor)GetTemplateChild(PART_RteDescription)).SCSetBindingDataEntry<SCDocumentOrganizationRelationEdit>(
                this, c => c.SCDocumentOrganizationRelation.Description);
        }

        /// <summary>
        /// OnApplyTemplate()
        /// </summary>
        public override void OnApplyTemplate()
        {
            // Template setup goes through SCControl.OnApplyTemplate together with the tracer and
            // type, which receives SCOnApplyTemplate as the step to run.
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        #region IEntityControl implementation

        /// <summary>
        /// EntityProperty
        /// </summary>
        public DependencyProperty EntityProperty { get { return SCDocumentOrganizationRelationProperty; } }

        #endregion
    }
}
