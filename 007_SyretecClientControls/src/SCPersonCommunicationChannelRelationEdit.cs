/*
 * Edit form for a person communication channel relation, with a name text box and a rich text
 * description inside a data edit frame. The save command name is a property shared with
 * SCDataEditFrame through AddOwner. This control's value is bound onto the frame when the template
 * is applied. The name text box is kept in a field so that focus reaching the control itself can
 * be passed on to it. Template setup goes through SCControl.OnApplyTemplate to the virtual
 * SCOnApplyTemplate.
 */
namespace Syretec.Client.Controls
{
    using System;
    using Syretec.Client.Binders;
    using Syretec.Client.DefaultStyleControls;
    using Syretec.Client.EntityViewModels;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class SCPersonCommunicationChannelRelationEdit : Control, IEntityControl
    {
        #region Private Static Fields

        /// <summary>
        /// Owner type used in every registration and override in the static constructor.
        /// </summary>
        readonly static Type ThisClass;
        public static readonly DependencyProperty SCPersonCommunicationChannelRelationProperty;
        public static readonly DependencyProperty SCAppCmdNameSaveProperty;


        #endregion Private Static Fields

        #region Construction and Destructors
        static SCPersonCommunicationChannelRelationEdit()
        {
            ThisClass = typeof(SCPersonCommunicationChannelRelationEdit);
            SCPersonCommunicationChannelRelationProperty = DependencyProperty.Register("SCPersonCommunicationChannelRelation", typeof(IPersonCommunicationChannelRelationViewModel), ThisClass);
            // AddOwner reuses SCDataEditFrame's property identity and metadata for this type,
            // rather than registering a new property.
            SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);


            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            // The control itself is not a tab stop, so tabbing moves to its inner fields.
            Control.IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

            SCControl.DisableErrorTemplate(ThisClass);
        }

        #endregion Construction and Destructors


        #region Protected Methods

        /// <summary>
        /// Throws on null event args before calling the base handler.
        /// </summary>
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            base.OnGotKeyboardFocus(e);

            // Only focus landing on the control itself is forwarded. txtName is null until the
            // template has been applied, so the check skips forwarding before then.
            if (e.NewFocus == this && txtName != null)
            {
                txtName.Focus();
            }
        }

        #endregion Protected Methods

        #region Private Methods
        /// <summary>
        /// A missing text box part is cast to null and then used, which throws
        /// NullReferenceException.
        /// </summary>
        protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            {
                // SCAppCmdNameSave.
                var controlDataEntryFrame = (SCDataEditFrame)GetTemplateChild(PART_DeFrame);
                // Binds the frame's save command name to this control's SCAppCmdNameSave, so a
                // value set on this control reaches the frame.
                SCControl.SetSimpleBinding
                (
                    controlDataEntryFrame,
                    SCDataEditFrame.SCAppCmdNameSaveProperty,
                    this,
                    SCAppCmdNameSaveProperty
                );
            }

            // Name.
            {
                // Stored in a field, not a local variable, because OnGotKeyboardFocus moves focus
                // to it.
                txtName = (SCTextBox)GetTemplateChild(PART_TxtName);
                txtName.SCSetBindingDataEntry
                (
                    evt: evt,
                    dataContext: this,
                    propertySelector: c => c.SCPersonCommunicationChannelRelation.Name
                );
            }

            // Description.
            {
                var rteDescription = (SCRichTextEditor)GetTemplateChild(PART_RteDescription);
                // The rich text editor's data entry binding takes no application event, unlike the
                // text box above.
                rteDescription.SCSetBindingDataEntry
                (
                    dataContext: this,
                    propertySelector: c => c.SCPersonCommunicationChannelRelation.Description
                );
            }
        }
        #endregion Private Methods

        #region Protected Properties
        #endregion Protected Properties

        #region Public Properties
        /// <summary>
        /// Not sealed, unlike the orphan controls, so subclasses may also override this wrapper.
        /// </summary>
        public override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate
            (
                tracer: Tracer.Instance,
                _this: this,
                thisClass: ThisClass,
                applyTemplate: SCOnApplyTemplate
            );
        }

        public IPersonCommunicationChannelRelationViewModel SCPersonCommunicationChannelRelation
        {
            get { return (IPersonCommunicationChannelRelationViewModel)GetValue(SCPersonCommunicationChannelRelationProperty); }
            set { SetValue(SCPersonCommunicationChannelRelationProperty, value); }
        }

        public string SCAppCmdNameSave
        {
            get { return (string)GetValue(SCAppCmdNameSaveProperty); }
            set { SetValue(SCAppCmdNameSaveProperty, value); }
        }

        /// <summary>
        /// Exposes the property that holds the entity, for code that works through IEntityControl.
        /// </summary>
        public DependencyProperty EntityProperty
        {
            get
            {
                return SCPersonCommunicationChannelRelationProperty;
            }
        }

        #endregion Public Properties

        #region Constructors
        public SCPersonCommunicationChannelRelationEdit()
        {
        }
        #endregion Constructors

        #region Public Fields
        public const string PART_DeFrame = "PART_DeFrame";
        public const string PART_TxtName = "PART_TxtName";
        public const string PART_RteDescription = "PART_RteDescription";
        #endregion Public Fields

        #region Private Fields
        /// <summary>
        /// Null until SCOnApplyTemplate runs; OnGotKeyboardFocus checks for that.
        /// </summary>
        private SCTextBox txtName;
        #endregion Private Fields
    }
}
