using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Syretec.Database;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List that shows, for each entry of a monitored source list, the entity the entry refers
    /// to, e.g. the documents of the links between documents and a category. It follows every
    /// change of the source list; the projected entities belong to the source list and are not
    /// closed by the projection.
    /// </summary>
    /// <typeparam name="TSource">Type of the entries of the source list.</typeparam>
    /// <typeparam name="TTarget">Type of the projected entities.</typeparam>
    public class EntityProjectionListViewModel<TSource, TTarget> : ViewModel, IEntityListViewModel<TTarget>
        where TSource : class, IEntityViewModel
        where TTarget : class, IEntityViewModel
    {
        private readonly Func<TSource, TTarget> projection;
        private readonly ObservableCollection<TTarget> entities = new ObservableCollection<TTarget>();
        private IEntityListViewModel<TSource> sourceList;
        private TTarget selectedItem;

        /// <param name="entityName">Name of the entity type of the projected entities.</param>
        /// <param name="projection">Gives the entity an entry of the source list refers to.</param>
        public EntityProjectionListViewModel(string entityName, Func<TSource, TTarget> projection)
        {
            EntityName = entityName;
            this.projection = projection ?? throw new ArgumentNullException(nameof(projection));
            ObservedEntities = new ObservedEntityCollection<TTarget>(entities);
        }

        public event EventHandler<ListChangedEventArgs> ListChanged;

        public string EntityName { get; }

        public ObservedEntityCollection<TTarget> ObservedEntities { get; }

        public IEnumerable<IEntityViewModel> EntityItems => entities;

        public int ItemCount => entities.Count;

        public bool IsLoading => sourceList?.IsLoading ?? false;

        public TTarget SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (SetPropertyValue(ref selectedItem, value))
                    OnPropertyChanged(nameof(SelectedItemID));
            }
        }

        public long? SelectedItemID
        {
            get { return selectedItem?.ID; }
            set { SelectedItem = value.HasValue ? GetEntityByID(value.Value) : null; }
        }

        public TTarget GetEntityByID(long id)
        {
            return entities.FirstOrDefault(e => e.ID == id);
        }

        /// <summary>
        /// The projection shows what its source list holds; entities are added there.
        /// </summary>
        public void InsertNonDbEntity(ApplicationEvent evt, IEntity entity)
        {
            throw new NotSupportedException("A projection shows the entities of its source list; add the entity to the source list.");
        }

        /// <summary>
        /// The projection shows what its source list holds; entities are removed there.
        /// </summary>
        public void RemoveNonDbEntity(ApplicationEvent evt, TTarget entityViewModel)
        {
            throw new NotSupportedException("A projection shows the entities of its source list; remove the entry from the source list.");
        }

        /// <summary>
        /// The projection shows what its source list holds; entities are removed there.
        /// </summary>
        public void RemoveNonDbEntity(ApplicationEvent evt, IEntity entity)
        {
            throw new NotSupportedException("A projection shows the entities of its source list; remove the entry from the source list.");
        }

        /// <summary>
        /// Starts to show the entities the entries of the source list refer to.
        /// </summary>
        public void StartMonitoring(ApplicationEvent evt, IEntityListViewModel<TSource> source)
        {
            StopMonitoring(evt);
            sourceList = source ?? throw new ArgumentNullException(nameof(source));
            sourceList.ListChanged += SourceList_ListChanged;
            sourceList.PropertyChanged += SourceList_PropertyChanged;
            Rebuild(evt);
        }

        /// <summary>
        /// Stops following the source list; the list is empty afterwards.
        /// </summary>
        public void StopMonitoring(ApplicationEvent evt)
        {
            if (sourceList == null)
                return;

            sourceList.ListChanged -= SourceList_ListChanged;
            sourceList.PropertyChanged -= SourceList_PropertyChanged;
            sourceList = null;

            if (entities.Count > 0)
            {
                SelectedItem = null;
                entities.Clear();
                OnPropertyChanged(nameof(ItemCount));
                RaiseListChanged(evt, ListChangeType.Cleared, null);
            }
        }

        private void SourceList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ILoadable.IsLoading))
                OnPropertyChanged(nameof(IsLoading));
        }

        private void SourceList_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.Change)
            {
                case ListChangeType.ItemAdded:
                    if (e.Item is TSource added && projection(added) is TTarget target && !entities.Contains(target))
                    {
                        entities.Add(target);
                        OnPropertyChanged(nameof(ItemCount));
                        RaiseListChanged(e.Evt, ListChangeType.ItemAdded, target);
                    }
                    break;

                case ListChangeType.ItemRemoved:
                    if (e.Item is TSource removed && projection(removed) is TTarget oldTarget && entities.Remove(oldTarget))
                    {
                        if (ReferenceEquals(selectedItem, oldTarget))
                            SelectedItem = null;
                        OnPropertyChanged(nameof(ItemCount));
                        RaiseListChanged(e.Evt, ListChangeType.ItemRemoved, oldTarget);
                    }
                    break;

                default:
                    Rebuild(e.Evt);
                    break;
            }
        }

        private void Rebuild(ApplicationEvent evt)
        {
            long? selectedID = SelectedItemID;
            entities.Clear();
            if (sourceList != null)
            {
                foreach (TSource entry in sourceList.ObservedEntities)
                {
                    TTarget target = projection(entry);
                    if (target != null && !entities.Contains(target))
                        entities.Add(target);
                }
            }

            SelectedItemID = selectedID;
            OnPropertyChanged(nameof(ItemCount));
            RaiseListChanged(evt, ListChangeType.BulkUpdate, null);
        }

        private void RaiseListChanged(ApplicationEvent evt, ListChangeType change, object item)
        {
            ListChanged?.Invoke(this, new ListChangedEventArgs(evt, change, item));
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            StopMonitoring(evt);
            base.CloseData(evt);
        }
    }
}
