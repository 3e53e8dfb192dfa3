/*
 * Pairs a category tree with a view/edit container for whichever entity is selected in the tree.
 * The tree's selected item becomes a nullable ID in SCSelectedEntityID, and the container is
 * initialised with the tree view model's EntityName and bound to that ID. SCOnApplyTemplate looks
 * up the template parts and wires the tree, the container, the entity header, the toolbar tray and
 * the side-bar layout. The container can be bound only when the parts and SCEntityTreeViewModel
 * are all present, so both the template step and the view-model change callback attempt it. The
 * container's change mode flows back into SCUserChangeMode; while it is not None, the selected ID
 * is written as a local value rather than rebuilt from the tree's selection.
 */
using System.Windows;
using System.Windows.Controls;
using Syretec.Client;
using Syretec.Client.Controls;
using Syretec.Client.ViewModel;
using Syretec.DocMgmt.Client.Base;
using Syretec.DocMgmt.Com.Base;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// TViewEditControl is the control type hosted by the view/edit container, so subclasses choose
    /// the container type by closing this generic.
    /// </summary>
    public class SCCategoryTreeViewEditBase<TViewEditControl> : Control where TViewEditControl : SCDataViewEditBase, IEntityControl
    {
        /// <summary>
        /// Static fields of a generic class exist once per closed type, so each TViewEditControl
        /// gets its own ThisClass and its own set of dependency properties registered below.
        /// </summary>
        private static readonly System.Type ThisClass = typeof(SCCategoryTreeViewEditBase<TViewEditControl>);
        /// <summary>
        /// Names of the template parts that SCOnApplyTemplate looks up and casts; a template must
        /// supply each of them with the type cast there.
        /// </summary>
        public const string PART_ConentWidthSideBars = "PART_ConentWidthSideBars";
        public const string PART_TreeView = "PART_TreeView";
        public const string PART_CntEntityViewEdit = "PART_CntEntityViewEdit";
        public const string PART_ToolbarTray = "PART_ToolbarTray";
        public const string PART_EntityHeader = "PART_EntityHeader";

        /// <summary>
        /// Has no public setter; its value comes from the binding to the container's
        /// SCUserChangeMode made in SCOnApplyTemplate. Each change is routed through
        /// SCControl.OnSCPropertyChanged into SCOnUserChangeModeChanged.
        /// </summary>
        public static readonly DependencyProperty SCUserChangeModeProperty = DependencyProperty.Register("SCUserChangeMode", typeof(ViewModelChangeMode),
                                                                                                        ThisClass,
                                                                                                        new FrameworkPropertyMetadata
                                                                                                        {
                                                                                                            PropertyChangedCallback
                                                                                                                = (sender, args) => SCControl.OnSCPropertyChanged<SCCategoryTreeViewEditBase<TViewEditControl>, ViewModelChangeMode>(sender, args,
                                                                                                                                delegate (SCCategoryTreeViewEditBase<TViewEditControl> c, Syretec.General.Trace.ApplicationEvent evt, ViewModelChangeMode oldVal, ViewModelChangeMode newVal)
                                                                                                                                {
                                                                                                                                    c.SCOnUserChangeModeChanged(evt, oldVal, newVal);
                                                                                                                                })
                                                                                                        }
                                                                                                       );

        /// <summary>
        /// The tree view model is passed down to the tree part. Each change re-runs
        /// SCBindViewEditContainer, which covers a view model that arrives after the template has
        /// been applied.
        /// </summary>
        public static readonly DependencyProperty SCEntityTreeViewModelProperty = DependencyProperty.Register("SCEntityTreeViewModel", typeof(IEntityTreeViewModel),
                                                                                                   ThisClass,
                                                                                                        new FrameworkPropertyMetadata
                                                                                                        {
                                                                                                            PropertyChangedCallback
                                                                                                                = (sender, args) => SCControl.OnSCPropertyChanged<SCCategoryTreeViewEditBase<TViewEditControl>, IEntityTreeViewModel>(sender, args,
                                                                                                                                delegate (SCCategoryTreeViewEditBase<TViewEditControl> c, Syretec.General.Trace.ApplicationEvent evt, IEntityTreeViewModel oldVal, IEntityTreeViewModel newVal)
                                                                                                                                {
                                                                                                                                    c.SCOnEntityTreeViewModelChanged(evt, oldVal, newVal);
                                                                                                                                })
                                                                                                        }
                                                                                                       );

        /// <summary>
        /// Registered without metadata, so the value starts as null. It is filled by the conversion
        /// binding from the tree's selected item, and the container reads it through the selector
        /// passed in SCBindViewEditContainer.
        /// </summary>
        public static readonly DependencyProperty SCSelectedEntityIDProperty = DependencyProperty.Register("SCSelectedEntityID", typeof(long?), ThisClass);

        /// <summary>
        /// The default names the standard entity toolbar. SCOnApplyTemplate binds the tray part's
        /// name to this property.
        /// </summary>
        public static readonly DependencyProperty SCToolbarTrayNameProperty = DependencyProperty.Register("SCToolbarTrayName", typeof(string),
                                            ThisClass,
                                             new FrameworkPropertyMetadata
                                             {
                                                 DefaultValue = Syretec.Client.CommandContainer.StandardDbMenuNames.MENU_TOOLBAR_ENTITY
                                             }
                                            );

        /// <summary>
        /// Defaults to true, and drives the right-hand side bar of the side-bars part.
        /// </summary>
        public static readonly DependencyProperty SCIsViewEditVisibleProperty = DependencyProperty.Register("SCIsViewEditVisible", typeof(bool),
                                                                                                        ThisClass,
                                                                                                        new FrameworkPropertyMetadata
                                                                                                        {
                                                                                                            DefaultValue = true
                                                                                                        }
                                                                                                       );

        /// <summary>
        /// Both fields stay null until the template is applied. The binding helpers below check
        /// them before doing any work.
        /// </summary>
        private SCEntityViewEditContainerBase<TViewEditControl> viewEditCont;
        private SCCategoryTreeView treeView;

        /// <summary>
        /// Turns a tree item into its entity ID, so that with no selection the selected ID becomes
        /// null rather than failing.
        /// </summary>
        private static long? GetSelectedId(IEntityTreeItemViewModel treeItem)
        {
            if (treeItem == null)
            {
                return null;
            }
            return treeItem.Item.ID;
        }

        /// <summary>
        /// Binds SCSelectedEntityID to SCEntityTreeViewModel.SelectedTreeItem of the tree part,
        /// using GetSelectedId to convert the item. Before the template supplies the tree, this
        /// does nothing.
        /// </summary>
        private void SCSetSelectedIdBinding()
        {
            if (treeView == null)
            {
                return;
            }

            SCControl.SetBindingWithConversion<SCCategoryTreeView, IEntityTreeItemViewModel, long?>(this, SCSelectedEntityIDProperty, treeView,
                                                    c => c.SCEntityTreeViewModel.SelectedTreeItem,
                                                    v => GetSelectedId(v)
                                                    );

        }

        /// <summary>
        /// Read-only here because the value is supplied by the binding from the container.
        /// </summary>
        public ViewModelChangeMode SCUserChangeMode
        {
            get => (ViewModelChangeMode)GetValue(SCUserChangeModeProperty);
        }
        public IEntityTreeViewModel SCEntityTreeViewModel
        {
            get => (IEntityTreeViewModel)GetValue(SCEntityTreeViewModelProperty);
            set => SetValue(SCEntityTreeViewModelProperty, value);
        }
        public string SCToolbarTrayName
        {
            get => (string)GetValue(SCToolbarTrayNameProperty);
            set => SetValue(SCToolbarTrayNameProperty, value);
        }

        public long? SCSelectedEntityID => (long?)GetValue(SCSelectedEntityIDProperty);

        public bool SCIsViewEditVisible
        {
            get => (bool)GetValue(SCIsViewEditVisibleProperty);
            set => SetValue(SCIsViewEditVisibleProperty, value);
        }

        /// <summary>
        /// When the mode leaves None, the current ID is written as a local value, so the ID is no
        /// longer refreshed from the tree while the container is changing data. When the mode
        /// returns to None, SCSetSelectedIdBinding recreates the binding to the tree's selection.
        /// </summary>
        protected virtual void SCOnUserChangeModeChanged(Syretec.General.Trace.ApplicationEvent evt, ViewModelChangeMode oldVal, ViewModelChangeMode newVal)
        {
            if (newVal != ViewModelChangeMode.None)
            {
                this.SetValue(SCSelectedEntityIDProperty, this.SCSelectedEntityID);
            }
            else
            {
                SCSetSelectedIdBinding();
            }
        }

        protected virtual void SCOnEntityTreeViewModelChanged(Syretec.General.Trace.ApplicationEvent evt, IEntityTreeViewModel oldVal, IEntityTreeViewModel newVal)
        {
            SCBindViewEditContainer(evt);
        }

        /// <summary>
        /// Runs only when the container part, the tree part and the view model are all non-null.
        /// Whichever of the template step or the view-model callback comes last therefore performs
        /// the binding. The container receives the entity name and a selector that reads
        /// SCSelectedEntityID from this control.
        /// </summary>
        private void SCBindViewEditContainer(Syretec.General.Trace.ApplicationEvent evt)
        {

            if (viewEditCont != null && SCEntityTreeViewModel != null && treeView != null)
            {
                viewEditCont.SCInitAndBindAllowNull<SCCategoryTreeViewEditBase<TViewEditControl>>(SCEntityTreeViewModel.EntityName, 0, this, t => t.SCSelectedEntityID);
            }

        }

        /// <summary>
        /// Subclasses extend the template step by overriding this method, since OnApplyTemplate
        /// itself is sealed.
        /// </summary>
        public virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
        {
            // Calls Control's implementation directly, not the sealed override below, which would
            // route back into this method.
            base.OnApplyTemplate();

            // The tree must be fetched and given the view model before SCBindViewEditContainer,
            // which needs a non-null treeView.
            treeView = (SCCategoryTreeView)GetTemplateChild(PART_TreeView);
            SCControl.SetSimpleBinding(treeView, SCCategoryTreeViewBase.SCEntityTreeViewModelProperty, this, SCEntityTreeViewModelProperty);

            viewEditCont = (SCEntityViewEditContainerBase<TViewEditControl>)base.GetTemplateChild(SCCategoryTreeViewEditBase<TViewEditControl>.PART_CntEntityViewEdit);
            // Binding direction is from the container to this control, which is how
            // SCUserChangeMode gets its value.
            SCControl.SetSimpleBinding(this, SCCategoryTreeViewEditBase<TViewEditControl>.SCUserChangeModeProperty, viewEditCont, SCEntityViewEditContainerBase<TViewEditControl>.SCUserChangeModeProperty);

            SCBindViewEditContainer(evt);

            SCEntityHeader entityHeader = (SCEntityHeader)base.GetTemplateChild(PART_EntityHeader);

            SCControl.SetSimpleBinding(entityHeader, SCEntityHeader.SCEntityProperty, viewEditCont, SCEntityViewEditContainerBase<TViewEditControl>.SCEntityProperty);
            // The header is shown only for a stored entity. For example, an entity whose ID is 0
            // gives Collapsed, and one whose ID is 42 gives Visible.
            SCControl.SetBindingWithConversion<SCEntityViewEditContainerBase<TViewEditControl>, long, Visibility>(entityHeader, UIElement.VisibilityProperty, viewEditCont,
                                                                v => v.SCEntity.ID,
                                                                v => v > 0 ? Visibility.Visible : Visibility.Collapsed
                                                               );

            SCControl.SetSimpleBinding((SCToolbarTray)base.GetTemplateChild(PART_ToolbarTray), SCToolbarTray.SCToolbarTrayNameProperty, this, SCToolbarTrayNameProperty);

            // The left side bar is always hidden. The right one follows SCIsViewEditVisible.
            var viewEdit = (SCContentWithSideBarsControl)base.GetTemplateChild(PART_ConentWidthSideBars);
            viewEdit.SCLeftIsVisible = false;
            SCControl.SetSimpleBinding(viewEdit, SCContentWithSideBarsControl.SCRightIsVisibleProperty, this, SCIsViewEditVisibleProperty);

            // Done last, once treeView has been assigned above, so the selected ID starts
            // following the tree's selection.
            this.SCSetSelectedIdBinding();
        }
        /// <summary>
        /// Sealed so that every template application passes through SCControl.OnApplyTemplate with
        /// the tracer, which is given SCOnApplyTemplate to run.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);

        }
    }

    /// <summary>
    /// Fixes the hosted control to SCEntityViewEditCreate and, in its static constructor, makes WPF
    /// look up a default style keyed on this type.
    /// </summary>
    public class SCCategoryTreeViewEditCreate : SCCategoryTreeViewEditBase<SCEntityViewEditCreate>
    {
        private static readonly System.Type ThisClass = typeof(SCCategoryTreeViewEditCreate);

        static SCCategoryTreeViewEditCreate()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }
    }
}
