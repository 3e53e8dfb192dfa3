/*
 * Shows a storage location directory as an entity, with its file path in a one-way-bound text box
 * and its evaluations in an entity table viewer. The view model arrives through
 * SCStorageLocationDirectory, which IEntityControl.EntityProperty exposes so generic entity code
 * can reach it. SCOnApplyTemplate binds the template parts to that property's FilePath and
 * Evaluations.
 */
namespace Syretec.Client.Controls;

using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

public class SCStorageLocationDirectoryView : Control, IEntityControl
{
    private static readonly System.Type ThisClass;
    public const string PART_TbFilePath = nameof(PART_TbFilePath);
    public static readonly DependencyProperty SCStorageLocationDirectoryProperty;

    public const string PART_TblEvalations = nameof(PART_TblEvalations);

    static SCStorageLocationDirectoryView()
    {
        ThisClass = typeof(SCStorageLocationDirectoryView);
        // The registered name is a literal here rather than nameof, so it must be kept equal to
        // the wrapper property's name for the wrapper and WPF bindings to agree.
        SCStorageLocationDirectoryProperty = DependencyProperty.Register("SCStorageLocationDirectory", typeof(IStorageLocationDirectoryViewModel), ThisClass);
        DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        SCControl.DisableErrorTemplate(ThisClass);
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {

        base.OnApplyTemplate();

        var c_FilePath = (SCTextBox)this.GetTemplateChild(PART_TbFilePath);
        SCControl.SetBinding<SCStorageLocationDirectoryView, string>(c_FilePath, SCTextBox.TextProperty, this, c => c.SCStorageLocationDirectory.FilePath, BindingMode.OneWay);

        // A direct cast: a part of another type throws InvalidCastException, and a missing part
        // gives null, so the property assignments below throw.
        var tbl_Evals = (SCEntityTableViewer)this.GetTemplateChild(PART_TblEvalations);
        tbl_Evals.SCListType = 1;
        tbl_Evals.SCToolbarTrayName = CommandContainer.DocMgmtMenuNames.MENU_TOOLBAR_EVALUATIONS_VIEW;
        SCControl.SetBinding(tbl_Evals, SCEntityTableViewer.SCListViewModelProperty, this, c => c.SCStorageLocationDirectory.Evaluations);
    }

    public sealed override void OnApplyTemplate()
    {
        SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
    }

    public IStorageLocationDirectoryViewModel SCStorageLocationDirectory { get => (IStorageLocationDirectoryViewModel)this.GetValue(SCStorageLocationDirectoryProperty); set => this.SetValue(SCStorageLocationDirectoryProperty, value); }
    DependencyProperty IEntityControl.EntityProperty => SCStorageLocationDirectoryProperty;
}
