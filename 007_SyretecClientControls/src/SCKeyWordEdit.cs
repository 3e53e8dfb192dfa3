/*
 * Edit form for a keyword: a name text box and a rich-text description, both bound for data entry
 * to the IKeyWordViewModel in SCKeyWord. They sit inside a data edit frame that takes this
 * control's save command name. The sealed OnApplyTemplate hands SCOnApplyTemplate to
 * SCControl.OnApplyTemplate. That method wires the parts and keeps the name box, to which
 * OnGotKeyboardFocus moves any focus that lands on the control itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Events;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Controls;

public class SCKeyWordEdit
    : Control
    , IEntityControl
{
    private static readonly Type ThisClass = typeof(SCKeyWordEdit);

    public static readonly DependencyProperty SCKeyWordProperty
        = DependencyProperty.Register("SCKeyWord", typeof(IKeyWordViewModel), ThisClass);
    public static readonly DependencyProperty SCAppCmdNameSaveProperty
        = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

    public const string PART_DeFrame            = "PART_DeFrame";
    public const string PART_TxtName            = "PART_TxtName";
    public const string PART_RteDescription     = "PART_RteDescription";

    private SCTextBox txtName;
    
    static SCKeyWordEdit()
    {
        FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
            ThisClass,
            new FrameworkPropertyMetadata(ThisClass)
        );
        // Tab skips the control itself; focus that still reaches it is forwarded to the name box.
        IsTabStopProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata { DefaultValue = false } );

        DisableErrorTemplate(ThisClass);
    }

    protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
    {
        if ( e == null ) { throw new ArgumentNullException(nameof(e)); }

        base.OnGotKeyboardFocus(e);

        // Only focus on the control itself is redirected, and txtName stays null until a template
        // is applied. The redirected event names the text box as NewFocus, so it is not redirected
        // again.
        if (e.NewFocus == this && txtName != null)
        {
            txtName.Focus();
        }
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
        // Base Control handling is called directly; calling OnApplyTemplate would re-enter the
        // sealed override.
        base.OnApplyTemplate();

        SetSimpleBinding(
            (SCDataEditFrame)GetTemplateChild(PART_DeFrame),
            SCDataEditFrame.SCAppCmdNameSaveProperty,
            this,
            SCAppCmdNameSaveProperty
        );

        txtName = (SCTextBox)GetTemplateChild(PART_TxtName);
        txtName.SCSetBindingDataEntry( evt, this, c => c.SCKeyWord.Name );

        ( (SCRichTextEditor)GetTemplateChild(PART_RteDescription) ).SCSetBindingDataEntry( this, c => c.SCKeyWord.Description );
    }

    public sealed override void OnApplyTemplate()
        => SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);

    public IKeyWordViewModel SCKeyWord
    {
        get => (IKeyWordViewModel)GetValue( SCKeyWordProperty );
        set => SetValue( SCKeyWordProperty, value );
    }

    public string SCAppCmdNameSave
    {
        get => (string)GetValue(SCAppCmdNameSaveProperty);
        set => SetValue(SCAppCmdNameSaveProperty, value);
    }

    /// <summary>
    /// Reports SCKeyWordProperty to IEntityControl as the dependency property carrying the entity.
    /// </summary>
    public DependencyProperty EntityProperty => SCKeyWordProperty;
}
