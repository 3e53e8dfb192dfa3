using System;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// What is dragged when an entity is dragged from one control to another: its entity name
    /// and ID.
    /// </summary>
    [Serializable]
    public class EntityDragDropData
    {
        public EntityDragDropData(string entityName, long id)
        {
            EntityName = entityName;
            ID = id;
        }

        public string EntityName { get; }

        public long ID { get; }
    }
}
