/*
 * Edits a document–person relation through a name text box and a description rich-text editor,
 * both bound for data entry against SCDocumentPersonRelation. SCAppCmdNameSave is
 * SCDataEditFrame's property with this type added as owner, and it is bound to the frame part so
 * the two share the save command name. Keyboard focus arriving at the control itself is handed to
 * the name box once the template has supplied it.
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
    /// SCDocumentPersonRelationEdit
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SCDocumentPersonRelationEdit : Control, IEntityControl
    {
        /// <summary>
        /// Type handle, set first in the static constructor for the registrations and overrides
        /// that follow.
        /// </summary>
        private static readonly System.Type ThisClass;

        /// <summary>
        /// SCDocumentPersonRelation Dependency Property
        /// </summary>
        public static readonly DependencyProperty SCDocumentPersonRelationProperty;

        /// <summary>
        /// Gets/Sets the value of the SCDocumentPersonRelation property.
        /// </summary>
        public IDocumentPersonRelationViewModel SCDocumentPersonRelation
        {
            get { return (IDocumentPersonRelationViewModel)GetValue(SCDocumentPersonRelationProperty); }
            set { SetValue(SCDocumentPersonRelationProperty, value); }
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

        static SCDocumentPersonRelationEdit()
        {
            ThisClass = typeof(SCDocumentPersonRelationEdit);

            SCDocumentPersonRelationProperty = DependencyProperty.Register(
                "SCDocumentPersonRelation", typeof(IDocumentPersonRelationViewModel), ThisClass);
            // Same property object as the frame's, added under this type rather than registered
            // anew, so both carry one property identity.
            SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass,
                new FrameworkPropertyMetadata(ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

            SCControl.DisableErrorTemplate(ThisClass);
        }

        /// <summary>
        /// Name box kept for focus forwarding; it is null until SCOnApplyTemplate has run.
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

            // Focus events bubble up from children, so this check limits forwarding to the case
            // where this control itself received focus. Otherwise clicking into the description
            // editor would jump back to the name box.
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
            // Control's base implementation; calling the public override here would route back
            // through SCControl.OnApplyTemplate.
            base.OnApplyTemplate();

            // Binds the frame part's save command name to this control's SCAppCmdNameSave.
            SCControl.SetSimpleBinding((SCDataEditFrame)GetTemplateChild(PART_DeFrame),
                                       SCDataEditFrame.SCAppCmdNameSaveProperty,
                                       this, SCAppCmdNameSaveProperty);

            // The template must provide PART_TxtName as an SCTextBox, since it is dereferenced on
            // the next line.
            txtName = (SCTextBox)GetTemplateChild(PART_TxtName);
            txtName.SCSetBindingDataEntry<SCDocumentPersonRelationEdit>(
                evt, this, c => c.SCDocumentPersonRelation.Name);

            ((SCRichTextEditor)GetTemplateChild(PART_RteDescription)).SCSetBindingDataEntry<SCDocumentPersonRelationEdit>(
                this, c => c.SCDocumentPersonRelation.Description);
        }

        /// <summary>
        /// OnApplyTemplate()
        /// </summary>
        public override void OnApplyTemplate()
        {
            // Hands the tracer, this instance, the type and SCOnApplyTemplate to
            // SCControl.OnApplyTemplate, which receives SCOnApplyTemplate as the step to run.
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        #region IEntityControl implementation

        /// <summary>
        /// EntityProperty
        /// </summary>
        public DependencyProperty EntityProperty { get { return SCDocumentPersonRelationProperty; } }

        #endregion
    }
}
