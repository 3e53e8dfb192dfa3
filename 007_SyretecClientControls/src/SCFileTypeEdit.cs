/*
 * Edit form for a file type, all bound for data entry to the IFileTypeViewModel in SCFileType:
 * name and extension text boxes and a rich-text description. These sit inside a data edit frame
 * that receives this control's save command name. SCOnApplyTemplate wires the parts and keeps the
 * name box so that OnGotKeyboardFocus can pass focus into it. Until a template is applied that
 * field is null, and focus stays on the control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syretec.Client.Converters;
using Syretec.Client.CommandContainer;
using Syretec.Client.Edit;
using Syretec.Client.EntityViewModels;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Controls;

public class SCFileTypeEdit
    : Control
    , IEntityControl
{
    private static readonly Type ThisClass = typeof(SCFileTypeEdit);

    private const string PART_DeFrame       = "PART_DeFrame";
    private const string PART_TxtName       = "PART_TxtName";
    private const string PART_TxtExtension  = "PART_TxtExtension";
    private const string PART_RteDescription = "PART_RteDescription";

    public static readonly DependencyProperty SCFileTypeProperty
        = DependencyProperty.Register("SCFileType", typeof(IFileTypeViewModel), ThisClass);
    public static readonly DependencyProperty SCAppCmdNameSaveProperty
        = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

    private SCTextBox txtName;

    static SCFileTypeEdit()
    {
        FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
            ThisClass,
            new FrameworkPropertyMetadata(ThisClass)
        );
        // Off by default so Tab does not stop on the control itself; focus that reaches it anyway
        // is moved to the name box.
        IsTabStopProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata { DefaultValue = false } );

        DisableErrorTemplate(ThisClass);
    }

    protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
    {
        if ( e == null ) { throw new ArgumentNullException(nameof(e)); }

        base.OnGotKeyboardFocus(e);

        // Only focus that lands on the control itself is redirected. The name box's own focus
        // event arrives with that box as NewFocus, so it is not redirected again.
        if (e.NewFocus == this && txtName != null)
        {
            txtName.Focus();
        }
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
        base.OnApplyTemplate();

        // Forwards this control's SCAppCmdNameSave to the edit frame; AddOwner makes both controls
        // use the same dependency property.
        SetSimpleBinding(
            (SCDataEditFrame)GetTemplateChild(PART_DeFrame),
            SCDataEditFrame.SCAppCmdNameSaveProperty,
            this,
            SCAppCmdNameSaveProperty
        );

        txtName = (SCTextBox)GetTemplateChild(PART_TxtName);
        txtName.SCSetBindingDataEntry( evt, this, c => c.SCFileType.Name );

        ( (SCTextBox)GetTemplateChild(PART_TxtExtension) ).SCSetBindingDataEntry( evt, this, c => c.SCFileType.Extension );
        ( (SCRichTextEditor)GetTemplateChild(PART_RteDescription) ).SCSetBindingDataEntry( this, c => c.SCFileType.Description );
    }

    public override void OnApplyTemplate()
        => SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);

    public IFileTypeViewModel SCFileType
    {
        get => (IFileTypeViewModel)GetValue( SCFileTypeProperty );
        set => SetValue( SCFileTypeProperty, value );
    }

    public string SCAppCmdNameSave
    {
        get => (string)GetValue(SCAppCmdNameSaveProperty);
        set => SetValue(SCAppCmdNameSaveProperty, value);
    }

    /// <summary>
    /// Reports SCFileTypeProperty to IEntityControl as the dependency property that holds this
    /// control's entity.
    /// </summary>
    public DependencyProperty EntityProperty => SCFileTypeProperty;
}
