using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Syretec.Client.Whs;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Represents a control to edit a document filter.
    /// </summary>
    public class SCDocumentFilterEdit : System.Windows.Controls.Control
    {
        #region Static members

        private static readonly Type ThisClass = typeof(SCDocumentFilterEdit);

        #endregion

        #region Static constructor is initializing dependency properties as well as limitations

        /// <summary>
        /// Registers the properties and default style key; this runs once before any instance
        /// exists.
        /// </summary>
        static SCDocumentFilterEdit()
        {
            SCDocumentFilterProperty =
                DependencyProperty.Register(
                nameof(SCDocumentFilter),
                typeof(IDocumentFilterViewModel),
                ThisClass);

            // Shares the save command name property with the edit frame so both use the same
            // property identity and metadata.
            SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

            // Override the metadata for default style key for the DocumentFilterEdit control
            DefaultStyleKeyProperty.OverrideMetadata(
                    ThisClass,
                    new FrameworkPropertyMetadata(ThisClass));


            // The control itself is not a tab stop; focus is handed to the name box instead (see
            // OnGotKeyboardFocus).
            IsTabStopProperty.OverrideMetadata(
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = false,
                });

            // To disable the standard Error template, which will reference default styles
            SCControl.DisableErrorTemplate(ThisClass);
        }

        #endregion

        #region InputElement event handling

        #region On Got Keyboard Focus

        /// <exclude />
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            // e is dereferenced below, so a null argument is rejected up front.
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            // Don't care for event because we do process it
            base.OnGotKeyboardFocus(e);

            // Give the focus to the Name text box, because otherwise no input element in the template will get it
            // and one would have to navigate the input to the Name field using the keyboard (arrow keys, tab keys,...)
            if ((e.NewFocus == this) && (txtName != null))
            {
                // Only focus that lands on the control itself is redirected; focus going to an
                // inner element is left alone, which avoids moving focus away from a field the
                // user picked.
                txtName.Focus();
            }
        }
        #endregion
        #endregion

        #region Apply Default Style

        #region Parts

        /// <summary>
        /// The part name defined for the 'Delete' frame, which shows a delete button in case of an existing document filter.
        /// </summary>
        public const string PART_DeFrame  = "PART_DeFrame";

        /// <summary>
        /// The part name defined for the 'Name' text box.
        /// </summary>
        public const string PART_TxtName  = "PART_TxtName";

        /// <summary>
        /// The part name defined for the 'Date from' pciker.
        /// </summary>
        public const string PART_DateFrom = "PART_DateFrom";

        /// <summary>
        /// The part name defined for the 'Date to' pciker.
        /// </summary>
        public const string PART_DateTo   = "PART_DateTo";

        /// <summary>
        /// The part name defined for the 'File path' text box.
        /// </summary>
        public const string PART_FilePath = "PART_FilePath";
        #endregion

        private SCTextBox txtName;

        /// <exclude />
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // The base template handling runs before parts are looked up, so template children are
            // available.
            base.OnApplyTemplate();

            // The direct casts assume the template defines every part with the expected type; a
            // missing or mistyped part throws here.
            SCControl.SetSimpleBinding(
                (SCDataEditFrame)GetTemplateChild(PART_DeFrame),
                SCDataEditFrame.SCAppCmdNameSaveProperty,
                this,
                SCAppCmdNameSaveProperty);

            // The name box is kept in a field because focus handling needs it later; it stays null
            // until the template is applied.
            txtName = (SCTextBox)GetTemplateChild(PART_TxtName);

            // Set a data entry for the 'Name' text box 
            txtName.SCSetBindingDataEntry(evt, this, c => c.SCDocumentFilter.Name);

            ((SCDatePicker)GetTemplateChild(PART_DateFrom)).SCBindDataEntry(this, c => c.SCDocumentFilter.DateDocumentFrom);
            ((SCDatePicker)GetTemplateChild(PART_DateTo)).SCBindDataEntry(this, c => c.SCDocumentFilter.DateDocumentTo);

            ((SCTextBox)GetTemplateChild(PART_FilePath)).SCSetBindingDataEntry(evt, this, c => c.SCDocumentFilter.FilePath);
        }

        /// <exclude />
        public sealed override void OnApplyTemplate()
        {
            // Sealed so subclasses override SCOnApplyTemplate instead, which is called through the
            // shared helper with tracing.
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        #endregion

        #region SCDependency property: SCDocumentFilter

        public static readonly DependencyProperty SCDocumentFilterProperty;

        /// <summary>
        /// Gets or sets the data view model to edit the filter.
        /// </summary>
        public IDocumentFilterViewModel SCDocumentFilter { get { return (IDocumentFilterViewModel)GetValue(SCDocumentFilterProperty); } set { SetValue(SCDocumentFilterProperty, value); } }

        #endregion

        #region SCDependency property: SCAppCmdNameSave

        public static readonly DependencyProperty SCAppCmdNameSaveProperty;

        /// <summary>
        /// Gets or sets the name of save command.
        /// </summary>
        public string SCAppCmdNameSave { get { return (string)GetValue(SCAppCmdNameSaveProperty); } set { SetValue(SCAppCmdNameSaveProperty, value); } }

        #endregion
    }
}
