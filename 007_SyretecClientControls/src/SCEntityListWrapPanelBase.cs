using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Syretec.Client.CommandContainer;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Panel listing the entities of a list view model side by side (the categories of a
    /// document, the persons of a filter, ...). The header names the list and runs the header
    /// command; a double click on an entity runs the open command on it; entities of the type
    /// SCEntityName dropped on the panel are handed to SCOnEntityDrop.
    /// </summary>
    public abstract class SCEntityListWrapPanelBase : Control
    {
        public const string PART_Header = "PART_Header";
        public const string PART_Items = "PART_Items";

        private static readonly Type ThisClass = typeof(SCEntityListWrapPanelBase);

        public static readonly DependencyProperty SCEntityListViewModelProperty = DependencyProperty.Register(
            "SCEntityListViewModel", typeof(object), ThisClass);

        public static readonly DependencyProperty SCHeaderMessageProperty = DependencyProperty.Register(
            "SCHeaderMessage", typeof(UserMessage), ThisClass);

        public static readonly DependencyProperty SCHeaderCommandNameProperty = DependencyProperty.Register(
            "SCHeaderCommandName", typeof(string), ThisClass);

        public static readonly DependencyProperty SCAppCmdNameEntityOpenProperty = DependencyProperty.Register(
            "SCAppCmdNameEntityOpen", typeof(string), ThisClass);

        public static readonly DependencyProperty SCAppCmdDescEntityOpenProperty = DependencyProperty.Register(
            "SCAppCmdDescEntityOpen", typeof(AppCmdDescriptor), ThisClass);

        public static readonly DependencyProperty SCEntityNameProperty = DependencyProperty.Register(
            "SCEntityName", typeof(string), ThisClass);

        public static readonly DependencyProperty SCItemContextMenuProperty = DependencyProperty.Register(
            "SCItemContextMenu", typeof(SCContextMenu), ThisClass);

        private readonly SCEntityDropHelper dropHelper = new SCEntityDropHelper();

        static SCEntityListWrapPanelBase()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
        }

        /// <summary>
        /// The list view model whose entities are listed.
        /// </summary>
        public object SCEntityListViewModel
        {
            get { return GetValue(SCEntityListViewModelProperty); }
            set { SetValue(SCEntityListViewModelProperty, value); }
        }

        public UserMessage SCHeaderMessage
        {
            get { return (UserMessage)GetValue(SCHeaderMessageProperty); }
            set { SetValue(SCHeaderMessageProperty, value); }
        }

        /// <summary>
        /// Command the header runs (e.g. showing the list of all entities of the type).
        /// </summary>
        public string SCHeaderCommandName
        {
            get { return (string)GetValue(SCHeaderCommandNameProperty); }
            set { SetValue(SCHeaderCommandNameProperty, value); }
        }

        /// <summary>
        /// Command run on the entity double clicked.
        /// </summary>
        public string SCAppCmdNameEntityOpen
        {
            get { return (string)GetValue(SCAppCmdNameEntityOpenProperty); }
            set { SetValue(SCAppCmdNameEntityOpenProperty, value); }
        }

        public AppCmdDescriptor SCAppCmdDescEntityOpen
        {
            get { return (AppCmdDescriptor)GetValue(SCAppCmdDescEntityOpenProperty); }
            set { SetValue(SCAppCmdDescEntityOpenProperty, value); }
        }

        /// <summary>
        /// Entity name of the entities listed and accepted when dropped.
        /// </summary>
        public string SCEntityName
        {
            get { return (string)GetValue(SCEntityNameProperty); }
            set { SetValue(SCEntityNameProperty, value); }
        }

        /// <summary>
        /// Context menu of the listed entities.
        /// </summary>
        public SCContextMenu SCItemContextMenu
        {
            get { return (SCContextMenu)GetValue(SCItemContextMenuProperty); }
            set { SetValue(SCItemContextMenuProperty, value); }
        }

        /// <summary>
        /// Called when an entity of the type SCEntityName is dropped on the panel.
        /// </summary>
        protected virtual void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data)
        {
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            var header = (SCHyperlinkControl)GetTemplateChild(PART_Header);
            SCControl.SetSimpleBinding(header, SCHyperlinkControl.SCCommandNameProperty, this, SCHeaderCommandNameProperty);

            var items = (ListBox)GetTemplateChild(PART_Items);
            items.MouseDoubleClick -= Items_MouseDoubleClick;
            items.MouseDoubleClick += Items_MouseDoubleClick;
            SCControl.SetSimpleBinding(items, ContextMenuProperty, this, SCItemContextMenuProperty);

            if (SCAppCmdDescEntityOpen == null)
            {
                SCControl.SetBindingCommandDesc(this, SCAppCmdDescEntityOpenProperty, SCAppCmdNameEntityOpenProperty);
            }

            dropHelper.SCEntityNames = string.IsNullOrEmpty(SCEntityName) ? null : new[] { SCEntityName };
            dropHelper.SCInit(evt, this, SCOnEntityDrop);
        }

        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == SCEntityNameProperty)
            {
                dropHelper.SCEntityNames = string.IsNullOrEmpty(SCEntityName) ? null : new[] { SCEntityName };
            }
        }

        private void Items_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var command = SCAppCmdDescEntityOpen?.Command;
            if (command != null && ((ListBox)sender).SelectedItem != null && command.CanExecute(null))
            {
                command.Execute(null);
            }
        }
    }

    /// <summary>
    /// Entity list panel whose entities are each shown by a control of type TControl, with the
    /// entity as its data context.
    /// </summary>
    public class SCEntityListWrapPanel<TControl> : SCEntityListWrapPanelBase where TControl : Control, new()
    {
        private static readonly DataTemplate itemTemplate = SCControl.CreateDataTemplate<TControl>();

        protected override void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.SCOnApplyTemplate(evt);
            ((ListBox)GetTemplateChild(PART_Items)).ItemTemplate = itemTemplate;
        }
    }
}
