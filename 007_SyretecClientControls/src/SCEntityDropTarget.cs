/*
 * Marks the control as a drop target for dragged entities whose entity name matches SCEntityName,
 * and turns each accepted drop into the bubbling routed event SCEntityDrop. The SCEntityDropHelper
 * made in the constructor handles the DragOver and Drop events. The overrides here refresh the
 * helper's accepted names before its handlers read them, and keep SCIsDragOver and the tool tip in
 * step from drag enter to leave or drop.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Syretec.Client.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Area an entity of the type SCEntityName can be dropped on; the drop raises the routed
    /// event SCEntityDrop. While a fitting entity is dragged over it, SCIsDragOver is set and the
    /// drop message is the tool tip.
    /// </summary>
    public class SCEntityDropTarget : ContentControl
    {
        private static readonly Type ThisClass = typeof(SCEntityDropTarget);

        public static readonly RoutedEvent SCEntityDropEvent = EventManager.RegisterRoutedEvent(
            "SCEntityDrop", RoutingStrategy.Bubble, typeof(EventHandler<EntityDropEventArgs>), ThisClass);

        public static readonly DependencyProperty SCEntityNameProperty = DependencyProperty.Register(
            nameof(SCEntityName), typeof(string), ThisClass);

        public static readonly DependencyProperty SCDropMessageProperty = DependencyProperty.Register(
            nameof(SCDropMessage), typeof(UserMessage), ThisClass);

        /// <summary>
        /// Only this class holds the key, so SCIsDragOver changes just on drag enter, drag leave
        /// and drop.
        /// </summary>
        private static readonly DependencyPropertyKey SCIsDragOverPropertyKey = DependencyProperty.RegisterReadOnly(
            nameof(SCIsDragOver), typeof(bool), ThisClass, new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty SCIsDragOverProperty = SCIsDragOverPropertyKey.DependencyProperty;

        private readonly SCEntityDropHelper dropHelper = new SCEntityDropHelper();

        static SCEntityDropTarget()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
        }

        public SCEntityDropTarget()
        {
            // The helper turns on AllowDrop and subscribes to this control's DragOver and Drop;
            // its callback ignores the event argument and raises SCEntityDrop with this control as
            // source and the dropped data.
            dropHelper.SCInit(Tracer.Instance.GenericEvent, this, (evt, data) => RaiseEvent(new EntityDropEventArgs(SCEntityDropEvent, this, data)));
        }

        public event EventHandler<EntityDropEventArgs> SCEntityDrop
        {
            add { AddHandler(SCEntityDropEvent, value); }
            remove { RemoveHandler(SCEntityDropEvent, value); }
        }

        /// <summary>
        /// Entity name of the entities accepted.
        /// </summary>
        public string SCEntityName
        {
            get { return (string)GetValue(SCEntityNameProperty); }
            set { SetValue(SCEntityNameProperty, value); }
        }

        /// <summary>
        /// What a drop does, told to the user while dragging over the target.
        /// </summary>
        public UserMessage SCDropMessage
        {
            get { return (UserMessage)GetValue(SCDropMessageProperty); }
            set { SetValue(SCDropMessageProperty, value); }
        }

        public bool SCIsDragOver => (bool)GetValue(SCIsDragOverProperty);

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            SCSetDragOver(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            // An empty or null SCEntityName gives null names rather than an array holding an empty
            // name; recomputing on every drag over lets a changed SCEntityName take effect during
            // the drag.
            dropHelper.SCEntityNames = string.IsNullOrEmpty(SCEntityName) ? null : new[] { SCEntityName };
            base.OnDragOver(e);
        }

        protected override void OnDragLeave(DragEventArgs e)
        {
            base.OnDragLeave(e);
            SetValue(SCIsDragOverPropertyKey, false);
            ToolTip = null;
        }

        protected override void OnDrop(DragEventArgs e)
        {
            // A drop ends the drag without a drag leave on this control, so the flag and tool tip
            // are cleared here as well; the names are refreshed for the helper's Drop handler.
            dropHelper.SCEntityNames = string.IsNullOrEmpty(SCEntityName) ? null : new[] { SCEntityName };
            SetValue(SCIsDragOverPropertyKey, false);
            ToolTip = null;
            base.OnDrop(e);
        }

        private void SCSetDragOver(DragEventArgs e)
        {
            // Uses the same name filter as the helper, so the highlight matches what a drop would
            // accept; the tool tip is the translated drop message, or none when no message is set
            // or the data does not fit.
            bool fits = EntityDragHelper.GetData(e, string.IsNullOrEmpty(SCEntityName) ? null : new[] { SCEntityName }) != null;
            SetValue(SCIsDragOverPropertyKey, fits);
            ToolTip = fits ? SCDropMessage?.GetMessageText(UIData.Translator) : null;
        }
    }
}
