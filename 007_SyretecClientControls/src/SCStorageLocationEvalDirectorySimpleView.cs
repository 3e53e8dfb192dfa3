/*
 * Displays an evaluation directory tree item with a fixed folder icon, its file name and its count
 * of unassigned files. Unlike the sibling views it has no view model property of its own. Its
 * bindings carry only a path, so they resolve against the DataContext the control inherits,
 * expected to be a StorageLocationEvalDirTreeItemViewModel.
 */
namespace Syretec.Client.Controls;

using Syretec.Client.DefaultStyleControls;
using Syretec.Client.Resources;
using Syretec.Client.ViewModels;
using Syretec.General.Info;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;


public class SCStorageLocationEvalDirectorySimpleView : Control
{
    private static readonly System.Type ThisClass;
    public const string PART_Icon = nameof(PART_Icon);
    public const string PART_TxtName = nameof(PART_TxtName);
    public const string PART_TxtFileCount = nameof(PART_TxtFileCount);


    static SCStorageLocationEvalDirectorySimpleView()
    {
        ThisClass = typeof(SCStorageLocationEvalDirectorySimpleView);
        DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
        base.OnApplyTemplate();

        var iconimg = (SCStandardIconImage)this.GetTemplateChild(PART_Icon);
        iconimg.SCIconResourceKey = StandardIconKeys.Folder;

        var txtName = (DRABETROTextBlock)this.GetTemplateChild(PART_TxtName);
        // The member path comes from a typed lambda, so renaming Directory or FileName breaks the
        // build instead of leaving a stale binding path.
        txtName.SetBinding(TextBlock.TextProperty, new Binding(TypeInfo.GetMemberPath<StorageLocationEvalDirTreeItemViewModel, string>(c => c.Directory.FileName)));

        var txtFileCount = (DRABETROTextBlock)this.GetTemplateChild(PART_TxtFileCount);
        // The "#,0" format groups thousands and drops decimals, so 12345 shows as 12,345, with the
        // separator depending on culture.
        txtFileCount.SetBinding(TextBlock.TextProperty, new Binding(TypeInfo.GetMemberPath<StorageLocationEvalDirTreeItemViewModel, int>(c => c.Directory.CountUnassignedAllFiles)) { StringFormat = "#,0", Mode = BindingMode.OneWay });
    }

    public override void OnApplyTemplate()
    {
        SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
    }


}
