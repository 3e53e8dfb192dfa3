/*
 * Edits a person–location relation: its name and rich-text description are bound as data entries
 * to SCPersonLocationRelation, and the save command name is forwarded to the edit frame in the
 * template. The name text box is kept in a field after the template is applied. When keyboard
 * focus then lands on the control itself, it is passed on to that box. Until the template is
 * applied the field stays null and focus is left where it is.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;

using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    public class SCPersonLocationRelationEdit : System.Windows.Controls.Control, IEntityControl
    {
        private static readonly System.Type ThisClass;

        public static readonly DependencyProperty SCPersonLocationRelationProperty;
        public static readonly DependencyProperty SCAppCmdNameSaveProperty;

        public const string PART_DeFrame = "PART_DeFrame";
        public const string PART_TxtName = "PART_TxtName";
        public const string PART_RteDescription = "PART_RteDescription";

        /// <summary>
        /// Set in SCOnApplyTemplate and null until then, which OnGotKeyboardFocus checks.
        /// </summary>
        private SCTextBox txtName;

        static SCPersonLocationRelationEdit()
        {
            ThisClass = typeof(SCPersonLocationRelationEdit);

            SCPersonLocationRelationProperty = DependencyProperty.Register("SCPersonLocationRelation", typeof(IPersonLocationRelationViewModel), ThisClass);
            SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            // Not a tab stop, yet the control can still receive focus directly, and
            // OnGotKeyboardFocus redirects that focus.
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

            SCControl.DisableErrorTemplate(ThisClass);
        }

        /// <summary>
        /// Only focus aimed at this control itself is moved; focus that arrives on a child has a
        /// different NewFocus and is left alone.
        /// </summary>
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            if (null == e) { throw new ArgumentNullException("e"); }

            // Base handling runs before the redirect.
            base.OnGotKeyboardFocus(e);

            if (e.NewFocus == this)
            {
                if (null != this.txtName)
                {
                    this.txtName.Focus();
                }
            }
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            SCControl.SetSimpleBinding((SCDataEditFrame)this.GetTemplateChild(PART_DeFrame), SCDataEditFrame.SCAppCmdNameSaveProperty, this, SCAppCmdNameSaveProperty);
            // Kept in a field for focus redirection as well as bound here. A missing or wrongly
            // typed part fails at this cast or on the next line.
            this.txtName = (SCTextBox)this.GetTemplateChild(PART_TxtName);
            this.txtName.SCSetBindingDataEntry(evt, this, c => c.SCPersonLocationRelation.Name);
            ((SCRichTextEditor)this.GetTemplateChild(PART_RteDescription)).SCSetBindingDataEntry(this, c => c.SCPersonLocationRelation.Description);
        }

        [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Controls use the event routing mechanism via System.Windows.EventManager if they need this event to be raised."), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public override void OnApplyTemplate()
        {
            // Delegates to the shared helper, which calls SCOnApplyTemplate with an
            // ApplicationEvent.
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        public IPersonLocationRelationViewModel SCPersonLocationRelation
        {
            get { return (IPersonLocationRelationViewModel)this.GetValue(SCPersonLocationRelationProperty); }
            set { this.SetValue(SCPersonLocationRelationProperty, value); }
        }

        public string SCAppCmdNameSave
        {
            get { return (string)this.GetValue(SCAppCmdNameSaveProperty); }
            set { this.SetValue(SCAppCmdNameSaveProperty, value); }
        }

        public DependencyProperty EntityProperty
        {
            get { return SCPersonLocationRelationProperty; }
        }
    }
}
