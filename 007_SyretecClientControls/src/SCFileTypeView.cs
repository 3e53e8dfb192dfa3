/*
 * Read-only view of a file type, with both values taken from the IFileTypeViewModel in SCFileType.
 * The template's text box shows the extension, and a rich-text viewer shows the description. The
 * parts are bound in OnApplyTemplate itself, after SCControl.OnApplyTemplate has been handed
 * SCOnApplyTemplate, which here only runs Control's template handling.
 */
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls;

public class SCFileTypeView
    : Control
    , IEntityControl
{
    private static readonly Type ThisClass = typeof(SCFileTypeView);

    public const string PART_TxtExtension = "PART_TxtExtension";
    public const string PART_RtvDescription = "PART_RtvDescription";

    public static readonly DependencyProperty SCFileTypeProperty
        = DependencyProperty.Register("SCFileType", typeof(IFileTypeViewModel), ThisClass);

    static SCFileTypeView()
    {
        FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
            ThisClass,
            new FrameworkPropertyMetadata(ThisClass)
        );
        IsTabStopProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata { DefaultValue = false } );

        DisableErrorTemplate(ThisClass);
    }

    public IFileTypeViewModel SCFileType
    {
        get => (IFileTypeViewModel)GetValue( SCFileTypeProperty );
        set => SetValue( SCFileTypeProperty, value );
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
        base.OnApplyTemplate();
    }

    /// <summary>
    /// The bindings sit outside SCOnApplyTemplate, so a subclass overriding that method still gets
    /// them. The extension part must be an SCTextBox and the description part an SCRichTextViewer,
    /// or the casts throw.
    /// </summary>
    public sealed override void OnApplyTemplate()
    {
        SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);

        SetBinding<SCFileTypeView, string>(
            (SCTextBox)GetTemplateChild(PART_TxtExtension),
            TextBox.TextProperty,
            this,
            c => c.SCFileType.Extension
        );
        SetBinding<SCFileTypeView, string>(
            (SCRichTextViewer)GetTemplateChild(PART_RtvDescription),
            SCRichTextViewer.SCTextProperty,
            this,
            c => c.SCFileType.Description
        );
    }

    public DependencyProperty EntityProperty => SCFileTypeProperty;
}
