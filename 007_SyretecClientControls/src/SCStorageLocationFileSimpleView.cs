/*
 * Shows a stored file compactly as three text boxes for its path, name and modification date, all
 * bound one way from SCStorageLocationFile. SCOnApplyTemplate wires the path and name through
 * SCControl.SetBinding. The date binding is created separately so a converter can format it.
 */
namespace Syretec.Client.Controls;

using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

public class SCStorageLocationFileSimpleView : Control
{
    private static readonly Type ThisClass;
    public static readonly DependencyProperty SCStorageLocationFileProperty;
    public const string PART_TxtFileName = nameof(PART_TxtFileName);
    public const string PART_TxtFilePath = nameof(PART_TxtFilePath);
    public const string PART_TxtDateModify = nameof(PART_TxtDateModify);

    static SCStorageLocationFileSimpleView()
    {
        ThisClass = typeof(SCStorageLocationFileSimpleView);
        SCStorageLocationFileProperty = DependencyProperty.Register(nameof(SCStorageLocationFile), typeof(IStorageLocationFileViewModel), ThisClass);
        DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        SCControl.DisableErrorTemplate(ThisClass);
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
        base.OnApplyTemplate();

        // Direct casts: a template part of another type throws InvalidCastException when the
        // template is applied.
        var c_FilePath = (SCTextBox)this.GetTemplateChild(PART_TxtFilePath);
        SCControl.SetBinding<SCStorageLocationFileSimpleView, string>(c_FilePath, SCTextBox.TextProperty, this, c => c.SCStorageLocationFile.FilePath, BindingMode.OneWay);

        var c_FileName = (SCTextBox)this.GetTemplateChild(PART_TxtFileName);
        SCControl.SetBinding<SCStorageLocationFileSimpleView, string>(c_FileName, SCTextBox.TextProperty, this, c => c.SCStorageLocationFile.FileName, BindingMode.OneWay);

        var c_DateModify = (SCTextBox)this.GetTemplateChild(PART_TxtDateModify);
        // Built separately so its converter and mode can be set. WPF rejects changes to a Binding
        // once it is in use, so both are assigned before SetBinding on the lines below.
        var bind_DateModify = SCControl.CreateBinding<SCStorageLocationFileSimpleView, System.DateTime>(
                this, c => c.SCStorageLocationFile.FileDateModify
            );
        // Reads FileDateModify as UTC and formats it with the short date-time pattern; the one-way
        // mode keeps text typed into the box from being written back to the view model.
        bind_DateModify.Converter = new Converters.DateTimeValueConverter() { IsUtc = true, Format = Converters.DateTimeFormatType.DateTimeShort };
        bind_DateModify.Mode = BindingMode.OneWay;
        c_DateModify.SetBinding(SCTextBox.TextProperty, bind_DateModify);
    }

    public sealed override void OnApplyTemplate()
    {
        SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
    }

    public IStorageLocationFileViewModel SCStorageLocationFile { get => (IStorageLocationFileViewModel)this.GetValue(SCStorageLocationFileProperty); set => this.SetValue(SCStorageLocationFileProperty, value); }

   
}
