/*
 * Hosts an evaluation directory view whose template parts are not wired in code; SCOnApplyTemplate
 * only runs the base template logic. It carries two dependency properties for the template to bind
 * to: the directory tree item view model and an IListViewModel of files. Changes to the directory
 * property go through SCControl.OnSCPropertyChanged to the virtual
 * OnSCStorageLocationEvalDirectoryProperty with typed old and new values, which gives subclasses a
 * hook.
 */
namespace Syretec.Client.Controls;

using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Database.Reflection;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;

public class SCStorageLocationEvalDirectoryView : Control
{
    private static readonly System.Type ThisClass;
    public static readonly DependencyProperty SCStorageLocationEvalDirectoryProperty;
    public static readonly DependencyProperty SCFilesProperty;

    public const string PART_TvFiles = nameof(PART_TvFiles);

    static SCStorageLocationEvalDirectoryView()
    {
        ThisClass = typeof(SCStorageLocationEvalDirectoryView);
        // The callback sits in the property metadata, so it runs whenever this property's value
        // changes on any instance. The lambda maps the untyped sender and arguments onto the
        // instance method.
        SCStorageLocationEvalDirectoryProperty = DependencyProperty.Register(nameof(SCStorageLocationEvalDirectory), typeof(StorageLocationEvalDirTreeItemViewModel), ThisClass, new FrameworkPropertyMetadata { PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCStorageLocationEvalDirectoryView, StorageLocationEvalDirTreeItemViewModel>(sender, args, (c, evt, oldval, newval) => c.OnSCStorageLocationEvalDirectoryProperty(evt, oldval, newval)) });
        // Registered without metadata, so changes to SCFiles raise no callback.
        SCFilesProperty = DependencyProperty.Register(nameof(SCFiles), typeof(IListViewModel), ThisClass);
        DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    }

    protected virtual void OnSCStorageLocationEvalDirectoryProperty(ApplicationEvent evt, StorageLocationEvalDirTreeItemViewModel oldValue, StorageLocationEvalDirTreeItemViewModel newValue)
    {

    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
        base.OnApplyTemplate();

    }

    public override void OnApplyTemplate()
    {
        SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
    }
    public StorageLocationEvalDirTreeItemViewModel SCStorageLocationEvalDirectory { get => (StorageLocationEvalDirTreeItemViewModel)this.GetValue(SCStorageLocationEvalDirectoryProperty); set => this.SetValue(SCStorageLocationEvalDirectoryProperty, value); }
    public IListViewModel SCFiles { get => (IListViewModel)this.GetValue(SCFilesProperty); set => this.SetValue(SCFilesProperty, value); }


}
