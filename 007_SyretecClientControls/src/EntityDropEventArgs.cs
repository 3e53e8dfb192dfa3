using System;
using System.Windows;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Arguments of the routed event raised when an entity is dropped on a drop target.
    /// </summary>
    public class EntityDropEventArgs : RoutedEventArgs
    {
        public EntityDropEventArgs(RoutedEvent routedEvent, object source, EntityDragDropData data)
            : base(routedEvent, source)
        {
            Data = data ?? throw new ArgumentNullException(nameof(data));
        }

        /// <summary>
        /// The dropped entity.
        /// </summary>
        public EntityDragDropData Data { get; }

        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            if (genericHandler is EventHandler<EntityDropEventArgs> handler)
            {
                handler(genericTarget, this);
            }
            else
            {
                base.InvokeEventHandler(genericHandler, genericTarget);
            }
        }
    }
}
