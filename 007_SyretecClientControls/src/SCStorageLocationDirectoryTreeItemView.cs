/*
 * Renders one storage location directory as a tree item with a folder icon, the directory's file
 * name and a file count label. The icon reflects the directory's exclusion state and whether it
 * has a configuration. Two static binders, built once in the static constructor and shared by
 * every instance, turn typed lambdas over SCDataContext into bindings. SCOnApplyTemplate attaches
 * them to the template parts after SCControl has initialised the data context property. Mouse
 * movement hands the directory's ID to EntityDragHelper so the item can be dragged as a
 * StorageLocationDirectory entity.
 */
namespace Syretec.Client.Controls;

using Syretec.Client.Binders;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.Entities.Base;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.ViewModels;
using Syretec.Database.Entities;
using Syretec.Database.Reflection;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

public class SCStorageLocationDirectoryTreeItemView : Control, IControlWithTypedDataContext<StorageLocationDirectoryTreeItemViewModel>
{
    private static readonly Type ThisClass;
    public const string PART_Icon = nameof(PART_Icon);
    public static readonly DependencyProperty SCDataContextProperty;
    /// <summary>
    /// Shared by all instances and holds no per-item state; the lambda is evaluated against
    /// whichever control the binding is set on.
    /// </summary>
    private static readonly GenericPropertyBinder<SCStorageLocationDirectoryTreeItemView, ComponentResourceKey> binderFolderIcon;
    public const string PART_TxtName = nameof(PART_TxtName);
    public const string PART_TxtFileCount = nameof(PART_TxtFileCount);
    private static readonly GenericPropertyBinder<SCStorageLocationDirectoryTreeItemView, UserMessage> binderItemCount;

    static SCStorageLocationDirectoryTreeItemView()
    {
        ThisClass = typeof(SCStorageLocationDirectoryTreeItemView);
        SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCStorageLocationDirectoryTreeItemView, StorageLocationDirectoryTreeItemViewModel>();
        binderFolderIcon = new GenericPropertyBinder<SCStorageLocationDirectoryTreeItemView, ComponentResourceKey>(c => GetIcon(c.SCDataContext.Directory.Exclusion, c.SCDataContext.Directory.HasConfiguration));
        binderItemCount = new GenericPropertyBinder<SCStorageLocationDirectoryTreeItemView, UserMessage>(c => new LblStorLocDirFileCount(GetFileCount(c.SCDataContext.ShowExcludedItems, c.SCDataContext.Directory.CountEvalUnassignedIncludedAllFiles, c.SCDataContext.Directory.CountEvalUnassignedAllFiles)));
        DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    }

    /// <summary>
    /// Picks the icon in order. No exclusion and no configuration gives Folder, and no exclusion
    /// with a configuration gives FolderConfigure. ParentFolder gives FolderBlockedDependent
    /// whatever hasConfig is, and any other exclusion value falls through to FolderBlocked.
    /// </summary>
    private static ComponentResourceKey GetIcon(ExclusionType exclusion, bool hasConfig)
    {
        if (exclusion == ExclusionType.None && !hasConfig)
            return StandardIconKeys.Folder;
        else if (exclusion == ExclusionType.None && hasConfig)
            return StandardIconKeys.FolderConfigure;
        else if (exclusion == ExclusionType.ParentFolder)
            return StandardIconKeys.FolderBlockedDependent;
        else
            return StandardIconKeys.FolderBlocked;
    }
    /// <summary>
    /// Returns the third argument when showExcluded is set, otherwise the second. The binder passes
    /// the included count second and the all-files count third, so with 12 included and 15 total
    /// files the label shows 15 when excluded items are shown and 12 when not.
    /// </summary>
    private static int GetFileCount(bool showExcluded, int count, int countExcluded)
    {
        if (showExcluded)
            return countExcluded;
        else
            return count;
    }
    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);
        // The null-conditional chain passes a null ID, instead of throwing, when there is no view
        // model or no directory.
        EntityDragHelper.OnMouseMove(this, e, StorageLocationDirectory.ENTITY_NAME, this.SCDataContext?.Directory?.ID);
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {

        base.OnApplyTemplate();

        // Initialises the data context property before any binding that reads SCDataContext is
        // attached below.
        SCControl.InitSCDataContextProperty<StorageLocationDirectoryTreeItemViewModel>(this);

        var iconimage = this.GetTemplateChild(PART_Icon) as SCStandardIconImage;
        binderFolderIcon.SetBinding(iconimage, SCStandardIconImage.SCIconResourceKeyProperty, this);

        var txtblk = this.GetTemplateChild(PART_TxtName) as SCTextBlock;
        SCControl.SetBinding(txtblk, SCTextBlock.TextProperty, this, c => c.SCDataContext.Directory.FileName);

        // Unlike the as-casts above, this part is dereferenced two lines down, so a template
        // lacking PART_TxtFileCount as an SCTextBlock throws NullReferenceException here.
        var txtFileCount = (this.GetTemplateChild(PART_TxtFileCount) as SCTextBlock);
        binderItemCount.SetBinding(txtFileCount, SCTextBlock.SCTextProperty, this);
        txtFileCount.SCDescription = Labels.DocMgmtLabels.Label_StorLocDirFileCountInfo;
    }

    /// <summary>
    /// Sealed so subclasses extend SCOnApplyTemplate instead; SCControl.OnApplyTemplate receives
    /// the tracer and the type along with that callback.
    /// </summary>
    public sealed override void OnApplyTemplate()
    {
        SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
    }

    public StorageLocationDirectoryTreeItemViewModel SCDataContext { get => (StorageLocationDirectoryTreeItemViewModel)this.GetValue(SCDataContextProperty); set => this.SetValue(SCDataContextProperty, value); }
}
