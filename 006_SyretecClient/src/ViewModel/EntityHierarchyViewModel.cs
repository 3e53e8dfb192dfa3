using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// The IDs of an entity and of every entity below it, e.g. a category with all its sub
    /// categories, worked out from the parent IDs of the entities of a list. They are worked out
    /// anew when the entity is set and whenever the list or a parent ID changes.
    /// </summary>
    /// <typeparam name="TIEntityViewModel">Interface of the entity view models.</typeparam>
    public class EntityHierarchyViewModel<TIEntityViewModel> : ViewModel
        where TIEntityViewModel : class, IEntityViewModel
    {
        private readonly Func<TIEntityViewModel, long?> parentIdSelector;
        private readonly List<TIEntityViewModel> subscribedEntities = new List<TIEntityViewModel>();
        private IEntityListViewModel<TIEntityViewModel> entityList;
        private long entityID;
        private IReadOnlyCollection<long> childEntityIDs = Array.Empty<long>();

        public EntityHierarchyViewModel(Func<TIEntityViewModel, long?> parentIdSelector)
        {
            this.parentIdSelector = parentIdSelector ?? throw new ArgumentNullException(nameof(parentIdSelector));
        }

        /// <summary>
        /// Raised when <see cref="ChildEntityIDs"/> has changed.
        /// </summary>
        public event EventHandler<EntityIDsChangedEventArgs> ChildEntityIDsChanged;

        /// <summary>
        /// ID of the entity at the top of the hierarchy; 0 for none.
        /// </summary>
        public long EntityID => entityID;

        /// <summary>
        /// The ID of the entity and the IDs of all entities below it; empty without entity.
        /// </summary>
        public IReadOnlyCollection<long> ChildEntityIDs => childEntityIDs;

        /// <summary>
        /// Takes the entities of the list to find the entities below.
        /// </summary>
        public void SetEntityList(ApplicationEvent evt, IEntityListViewModel<TIEntityViewModel> list)
        {
            if (entityList != null)
                entityList.ListChanged -= EntityList_ListChanged;
            entityList = list;
            if (entityList != null)
                entityList.ListChanged += EntityList_ListChanged;

            Update(evt);
        }

        /// <summary>
        /// Sets the entity at the top of the hierarchy.
        /// </summary>
        public void SetEntityID(ApplicationEvent evt, long id)
        {
            entityID = id;
            OnPropertyChanged(nameof(EntityID));
            Update(evt);
        }

        private void EntityList_ListChanged(object sender, ListChangedEventArgs e)
        {
            Update(e.Evt);
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Update(ApplicationEventFactory.Instance.NewEvent(nameof(EntityHierarchyViewModel<TIEntityViewModel>)));
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            if (entityList != null)
                entityList.ListChanged -= EntityList_ListChanged;
            foreach (TIEntityViewModel entity in subscribedEntities)
                entity.PropertyChanged -= Entity_PropertyChanged;
            subscribedEntities.Clear();
            base.CloseData(evt);
        }

        private void Update(ApplicationEvent evt)
        {
            foreach (TIEntityViewModel entity in subscribedEntities)
                entity.PropertyChanged -= Entity_PropertyChanged;
            subscribedEntities.Clear();

            var ids = new List<long>();
            if (entityID != 0)
            {
                ids.Add(entityID);
                List<TIEntityViewModel> all = entityList?.ObservedEntities.ToList() ?? new List<TIEntityViewModel>();
                foreach (TIEntityViewModel entity in all)
                {
                    entity.PropertyChanged += Entity_PropertyChanged;
                    subscribedEntities.Add(entity);
                }

                var childrenByParent = all.Where(e => parentIdSelector(e).HasValue).ToLookup(e => parentIdSelector(e).Value);
                var seen = new HashSet<long> { entityID };
                var pending = new Queue<long>();
                pending.Enqueue(entityID);
                while (pending.Count > 0)
                {
                    foreach (TIEntityViewModel child in childrenByParent[pending.Dequeue()])
                    {
                        if (seen.Add(child.ID))
                        {
                            ids.Add(child.ID);
                            pending.Enqueue(child.ID);
                        }
                    }
                }
            }

            if (ids.SequenceEqual(childEntityIDs))
                return;

            childEntityIDs = ids;
            OnPropertyChanged(nameof(ChildEntityIDs));
            ChildEntityIDsChanged?.Invoke(this, new EntityIDsChangedEventArgs(evt, childEntityIDs));
        }
    }
}
