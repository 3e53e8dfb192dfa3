using System;
using System.Windows;

using Syretec.Database;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Table of the entities of a list beside a view/edit area of the entity selected in it: the
    /// area shows the view/edit control of the entity kind SCEntityName for the ID of the selected
    /// row (no ID while no row is selected), with the header of the entity and the entity tool bar
    /// of the commands of that control; the table keeps its own tool bar (SCToolbarTrayName) for
    /// the commands of the list. While the user changes the entity shown, the area keeps it
    /// whatever row is selected. SCIsViewEditVisible shows or hides the area.
    /// </summary>
    [TemplatePart(Name = PART_ConentWidthSideBars, Type = typeof(SCContentWithSideBarsControl))]
    [TemplatePart(Name = PART_CntEntityViewEdit, Type = typeof(SCControlContainerBase))]
    [TemplatePart(Name = PART_EntityHeader, Type = typeof(SCEntityHeader))]
    [TemplatePart(Name = PART_DetailToolbarTray, Type = typeof(SCToolbarTray))]
    public class SCEntityTableViewEditBase<TViewEditControl> : SCEntityTableViewer
        where TViewEditControl : SCDataViewEditBase, IEntityControl
    {
        private static readonly Type ThisClass = typeof(SCEntityTableViewEditBase<TViewEditControl>);
        public const string PART_ConentWidthSideBars = "PART_ConentWidthSideBars";
        public const string PART_CntEntityViewEdit = "PART_CntEntityViewEdit";
        public const string PART_EntityHeader = "PART_EntityHeader";
        public const string PART_DetailToolbarTray = "PART_DetailToolbarTray";

        /// <summary>
        /// Name of the kind of entity the table lists; the area shows the view/edit control its
        /// display info names.
        /// </summary>
        public static readonly DependencyProperty SCEntityNameProperty = DependencyProperty.Register(
            "SCEntityName", typeof(string), ThisClass,
            new FrameworkPropertyMetadata(null, (sender, args) => ((SCEntityTableViewEditBase<TViewEditControl>)sender).SCBindViewEditContainer()));

        public static readonly DependencyProperty SCIsViewEditVisibleProperty = DependencyProperty.Register(
            "SCIsViewEditVisible", typeof(bool), ThisClass, new FrameworkPropertyMetadata { DefaultValue = true });

        /// <summary>
        /// ID of the selected row while the user does not change the entity shown; during a change
        /// the binding is replaced by the ID of that moment.
        /// </summary>
        public static readonly DependencyProperty SCSelectedEntityIDProperty = DependencyProperty.Register(
            "SCSelectedEntityID", typeof(long?), ThisClass);

        /// <summary>
        /// Mirrors the change mode of the view/edit container, bound one way from it.
        /// </summary>
        public static readonly DependencyProperty SCUserChangeModeProperty = DependencyProperty.Register(
            "SCUserChangeMode", typeof(ViewModelChangeMode), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCEntityTableViewEditBase<TViewEditControl>, ViewModelChangeMode>(sender, args,
                    (c, evt, oldVal, newVal) => c.SCOnUserChangeModeChanged(evt, oldVal, newVal))
            });

        private SCEntityViewEditContainerBase<TViewEditControl> viewEditCont;

        public string SCEntityName
        {
            get => (string)GetValue(SCEntityNameProperty);
            set => SetValue(SCEntityNameProperty, value);
        }

        public bool SCIsViewEditVisible
        {
            get => (bool)GetValue(SCIsViewEditVisibleProperty);
            set => SetValue(SCIsViewEditVisibleProperty, value);
        }

        public long? SCSelectedEntityID => (long?)GetValue(SCSelectedEntityIDProperty);

        public ViewModelChangeMode SCUserChangeMode => (ViewModelChangeMode)GetValue(SCUserChangeModeProperty);

        /// <summary>
        /// While the user changes the entity shown its ID is written as a local value, which
        /// removes the binding to the selected row; back to None the ID follows the selection
        /// again.
        /// </summary>
        protected virtual void SCOnUserChangeModeChanged(ApplicationEvent evt, ViewModelChangeMode oldVal, ViewModelChangeMode newVal)
        {
            if (newVal != ViewModelChangeMode.None)
            {
                SetValue(SCSelectedEntityIDProperty, SCSelectedEntityID);
            }
            else
            {
                SCSetSelectedIdBinding();
            }
        }

        private void SCSetSelectedIdBinding()
        {
            // No selected row (or a row that is no entity) gives no ID.
            SCControl.SetBindingWithConversion<SCEntityTableViewEditBase<TViewEditControl>, object, long?>(this, SCSelectedEntityIDProperty, this,
                c => c.SCSelectedItem,
                v => (v as IEntity)?.ID);
        }

        /// <summary>
        /// The entity name may be set before or after the template is applied; both paths call
        /// this method.
        /// </summary>
        private void SCBindViewEditContainer()
        {
            if (viewEditCont != null && !string.IsNullOrEmpty(SCEntityName))
            {
                viewEditCont.SCInitAndBindAllowNull<SCEntityTableViewEditBase<TViewEditControl>>(SCEntityName, 0, this, t => t.SCSelectedEntityID);
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            viewEditCont = GetTemplateChild(PART_CntEntityViewEdit) as SCEntityViewEditContainerBase<TViewEditControl>;
            if (viewEditCont != null)
            {
                SCControl.SetSimpleBinding(this, SCUserChangeModeProperty, viewEditCont, SCEntityViewEditContainerBase<TViewEditControl>.SCUserChangeModeProperty);

                if (GetTemplateChild(PART_EntityHeader) is SCEntityHeader entityHeader)
                {
                    SCControl.SetSimpleBinding(entityHeader, SCEntityHeader.SCEntityProperty, viewEditCont, SCEntityViewEditContainerBase<TViewEditControl>.SCEntityProperty);
                    // An entity not saved yet (ID 0 or less) shows no header.
                    SCControl.SetBindingWithConversion<SCEntityViewEditContainerBase<TViewEditControl>, long, Visibility>(entityHeader, UIElement.VisibilityProperty, viewEditCont,
                        v => v.SCEntity.ID,
                        v => v > 0 ? Visibility.Visible : Visibility.Collapsed);
                }

                // The tool bar of the area shows the commands of the view/edit control shown, not
                // those of the list.
                if (GetTemplateChild(PART_DetailToolbarTray) is SCToolbarTray detailToolbarTray)
                {
                    SCControl.SetSimpleBinding(detailToolbarTray, SCControl.SCAppCmdProviderProperty, viewEditCont, SCControlContainerBase.SCViewAppCmdProviderProperty);
                }
            }

            if (GetTemplateChild(PART_ConentWidthSideBars) is SCContentWithSideBarsControl sideBars)
            {
                // Only the right side bar, which holds the view/edit area, is used.
                sideBars.SCLeftIsVisible = false;
                SCControl.SetSimpleBinding(sideBars, SCContentWithSideBarsControl.SCRightIsVisibleProperty, this, SCIsViewEditVisibleProperty);
            }

            SCBindViewEditContainer();
            SCSetSelectedIdBinding();
        }
    }

    /// <summary>
    /// Entity table whose list view model also offers editing of the selected entity: the table
    /// with the view/edit control (SCEntityViewEdit) of the selected entity beside it.
    /// </summary>
    public class SCEntityTableViewEditStandard : SCEntityTableViewEditBase<SCEntityViewEdit>
    {
        static SCEntityTableViewEditStandard()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SCEntityTableViewEditStandard), new FrameworkPropertyMetadata(typeof(SCEntityTableViewEditStandard)));
        }
    }

    /// <summary>
    /// List of all entities of one kind in which the user views, edits and creates them: the table
    /// with the view/edit/create control (SCEntityViewEditCreate) of the selected entity beside
    /// it, which enters a new entity while no row is selected or when "new" is run.
    /// </summary>
    public class SCEntityTableViewEditCreate : SCEntityTableViewEditBase<SCEntityViewEditCreate>
    {
        static SCEntityTableViewEditCreate()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SCEntityTableViewEditCreate), new FrameworkPropertyMetadata(typeof(SCEntityTableViewEditCreate)));
        }
    }
}
