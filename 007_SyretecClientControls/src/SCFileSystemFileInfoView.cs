/*
 * Displays one file's full path, name and last-modified time in three text boxes of the control
 * template, all read from the FileSystemFileViewModel in SCFileInfo. The sealed OnApplyTemplate
 * hands SCOnApplyTemplate to SCControl.OnApplyTemplate together with the tracer. SCOnApplyTemplate
 * binds each template part to a property path that starts at this control, so setting a new
 * SCFileInfo refreshes all three boxes.
 */
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls;

public class SCFileSystemFileInfoView
    : Control
{
    private static readonly Type ThisClass = typeof(SCFileSystemFileInfoView);

    public const string PART_TxtFilePath = "PART_TxtFilePath";
    public const string PART_TxtFileName = "PART_TxtFileName";
    public const string PART_TxtDateModify = "PART_TxtDateModify";

    public static readonly DependencyProperty SCFileInfoProperty
        = DependencyProperty.Register("SCFileInfo", typeof(FileSystemFileViewModel), ThisClass);

    static SCFileSystemFileInfoView()
    {
        FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
            ThisClass,
            new FrameworkPropertyMetadata(ThisClass)
        );

        DisableErrorTemplate(ThisClass);
    }

    public FileSystemFileViewModel SCFileInfo
    {
        get => (FileSystemFileViewModel)GetValue(SCFileInfoProperty);
        set => SetValue(SCFileInfoProperty, value);
    }

    /// <summary>
    /// Calls Control.OnApplyTemplate through base, not the sealed override, which would hand this
    /// method in again. Each named part must be an SCTextBox, or its cast throws.
    /// </summary>
    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
        base.OnApplyTemplate();

        SetBinding<SCFileSystemFileInfoView, string>(
            (SCTextBox)GetTemplateChild(PART_TxtFilePath),
            TextBox.TextProperty,
            this,
            c => c.SCFileInfo.FullName
        );

        SetBinding<SCFileSystemFileInfoView, string>(
            (SCTextBox)GetTemplateChild(PART_TxtFileName),
            TextBox.TextProperty,
            this,
            c => c.SCFileInfo.Name
        );

        var txtDateModifyTemplateChild = (SCTextBox)GetTemplateChild(PART_TxtDateModify);
        var txtDateModifyBinding = CreateBinding<SCFileSystemFileInfoView, DateTime>(
            this,
            c => c.SCFileInfo.DateModify
        );
        // The converter is set before the binding reaches the text box, because WPF rejects
        // changes to a Binding once it is in use.
        txtDateModifyBinding.Converter = new Converters.DateTimeValueConverter()
        {
            IsUtc  = true,
            Format = Converters.DateTimeFormatType.Default
        };
        txtDateModifyTemplateChild.SetBinding(
            TextBox.TextProperty,
            txtDateModifyBinding
        );
    }

    public sealed override void OnApplyTemplate()
        => SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
}
