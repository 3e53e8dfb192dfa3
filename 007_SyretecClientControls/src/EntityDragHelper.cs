using System;
using System.Windows;
using System.Windows.Input;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Starts dragging an entity from a control, so it can be dropped on an entity drop target.
    /// </summary>
    public static class EntityDragHelper
    {
        /// <summary>
        /// Call from OnMouseMove of the control: while the left button is pressed, the entity is
        /// dragged. A control without an entity (id null) drags nothing.
        /// </summary>
        public static void OnMouseMove(UIElement control, MouseEventArgs e, string entityName, long? id)
        {
            if (control == null) throw new ArgumentNullException(nameof(control));
            if (e == null) throw new ArgumentNullException(nameof(e));

            if (e.LeftButton != MouseButtonState.Pressed || !id.HasValue || string.IsNullOrEmpty(entityName))
            {
                return;
            }

            var data = new DataObject(typeof(EntityDragDropData), new EntityDragDropData(entityName, id.Value));
            DragDrop.DoDragDrop(control, data, DragDropEffects.Link | DragDropEffects.Copy);
        }

        /// <summary>
        /// The dragged entity, if the drag carries one of the given entity names (any entity if no
        /// names are given).
        /// </summary>
        public static EntityDragDropData GetData(DragEventArgs e, params string[] entityNames)
        {
            if (e == null) throw new ArgumentNullException(nameof(e));

            if (!(e.Data.GetData(typeof(EntityDragDropData)) is EntityDragDropData data))
            {
                return null;
            }
            if (entityNames == null || entityNames.Length == 0 || Array.IndexOf(entityNames, data.EntityName) >= 0)
            {
                return data;
            }
            return null;
        }
    }
}
