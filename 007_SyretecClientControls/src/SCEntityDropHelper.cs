using System;
using System.Windows;
using System.Windows.Controls;

using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Makes a control accept entities dropped on it: only entities of the given entity names
    /// are accepted, and each drop is handed to the drop handler in its own application event.
    /// </summary>
    public class SCEntityDropHelper
    {
        private Control target;
        private Action<ApplicationEvent, EntityDragDropData> onDrop;

        /// <summary>
        /// Entity names accepted; none accepts every entity.
        /// </summary>
        public string[] SCEntityNames { get; set; }

        /// <summary>
        /// Attaches the helper to the drop target; a former target is released.
        /// </summary>
        public void SCInit(ApplicationEvent evt, Control dropTarget, Action<ApplicationEvent, EntityDragDropData> onEntityDrop)
        {
            if (target != null)
            {
                target.DragOver -= Target_DragOver;
                target.Drop -= Target_Drop;
            }

            target = dropTarget;
            onDrop = onEntityDrop;
            if (target == null)
            {
                return;
            }

            target.AllowDrop = true;
            target.DragOver += Target_DragOver;
            target.Drop += Target_Drop;
        }

        private void Target_DragOver(object sender, DragEventArgs e)
        {
            e.Effects = EntityDragHelper.GetData(e, SCEntityNames) != null ? DragDropEffects.Link : DragDropEffects.None;
            e.Handled = true;
        }

        private void Target_Drop(object sender, DragEventArgs e)
        {
            EntityDragDropData data = EntityDragHelper.GetData(e, SCEntityNames);
            if (data == null || onDrop == null)
            {
                return;
            }

            e.Handled = true;
            onDrop(ApplicationEventFactory.Instance.NewEvent("EntityDrop"), data);
        }
    }
}
