using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Database.Model.Path;
using Syretec.General.Collections;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Entities that several entries of a monitored list refer to, for changing those references
    /// of all entries at once, e.g. the persons of the documents edited together. An entity that
    /// every entry refers to starts checked, the others unchecked; the check mark of an entity only
    /// some entries refer to is undecided (null) until the user checks or unchecks it. Checking an
    /// entity the user has touched adds it to all entries, unchecking removes it from all; entities
    /// added by the user start checked. The changes are kept as IDs until they are saved or
    /// discarded.
    /// </summary>
    /// <typeparam name="TSource">Type of the entries of the monitored list.</typeparam>
    /// <typeparam name="TRelation">Type of the links from an entry to the entities.</typeparam>
    /// <typeparam name="TTargetViewModel">Type of the entity view models of the list.</typeparam>
    /// <typeparam name="TITargetViewModel">Interface of the entity view models of the list.</typeparam>
    /// <typeparam name="TFactory">Factory of the entity view models.</typeparam>
    public class TargetEntityListViewModelMultiSelect<TSource, TRelation, TTargetViewModel, TITargetViewModel, TFactory> : SimpleDependentViewModel
        where TSource : class, IEntityViewModel
        where TRelation : class, IEntityViewModel
        where TTargetViewModel : EntityViewModel, TITargetViewModel
        where TITargetViewModel : class, IEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TTargetViewModel>, new()
    {
        private static readonly System.Type ThisClass = typeof(TargetEntityListViewModelMultiSelect<TSource, TRelation, TTargetViewModel, TITargetViewModel, TFactory>);

        private readonly ReferencedEntityIDs<TSource, TRelation> referencedIDs;
        private readonly HashSet<long> touchedIDs = new HashSet<long>();
        private readonly ObservableCollection<long> targetEntityIdsAdded = new ObservableCollection<long>();
        private readonly ObservableCollection<long> targetEntityIdsRemoved = new ObservableCollection<long>();
        private readonly ObservableCollection<IEntityViewModel> entitiesAdded = new ObservableCollection<IEntityViewModel>();
        private readonly ObservableCollection<IEntityViewModel> entitiesRemoved = new ObservableCollection<IEntityViewModel>();
        private Task entitiesJob = Task.CompletedTask;
        private bool isSyncing;

        public TargetEntityListViewModelMultiSelect(string entityName, EntityPathes pathes,
            Func<TSource, IEntityListViewModel<TRelation>> relationsSelector, Func<TRelation, long> sourceIdSelector, Func<TRelation, long> targetIdSelector)
        {
            Entities = new BasicEntityListViewModelMultiSelect<TTargetViewModel, TFactory>(entityName, pathes);
            Entities.SelectedItemIDs.SetChanged += SelectedItemIDs_SetChanged;
            Entities.EntityCheckedByUser += SelectedItemIDs_SetChanged;
            referencedIDs = new ReferencedEntityIDs<TSource, TRelation>(relationsSelector, sourceIdSelector, targetIdSelector);
            referencedIDs.Changed += ReferencedIDs_Changed;
            TargetEntityIdsAdded = new ReadOnlyObservableCollection<long>(targetEntityIdsAdded);
            TargetEntityIdsRemoved = new ReadOnlyObservableCollection<long>(targetEntityIdsRemoved);
            EntitiesAdded = new ReadOnlyObservableCollection<IEntityViewModel>(entitiesAdded);
            EntitiesRemoved = new ReadOnlyObservableCollection<IEntityViewModel>(entitiesRemoved);
        }

        /// <summary>
        /// The entities referred to, and those the user has added.
        /// </summary>
        public BasicEntityListViewModelMultiSelect<TTargetViewModel, TFactory> Entities { get; }

        public int ItemCount => Entities.ItemCount;

        public TTargetViewModel SelectedItem
        {
            get { return Entities.SelectedItem; }
            set { Entities.SelectedItem = value; }
        }

        /// <summary>
        /// IDs of the entities to add to every entry.
        /// </summary>
        public ReadOnlyObservableCollection<long> TargetEntityIdsAdded { get; }

        /// <summary>
        /// IDs of the entities to remove from every entry.
        /// </summary>
        public ReadOnlyObservableCollection<long> TargetEntityIdsRemoved { get; }

        /// <summary>
        /// The entities to add to every entry.
        /// </summary>
        public ReadOnlyObservableCollection<IEntityViewModel> EntitiesAdded { get; }

        /// <summary>
        /// The entities to remove from every entry.
        /// </summary>
        public ReadOnlyObservableCollection<IEntityViewModel> EntitiesRemoved { get; }

        /// <summary>
        /// Number of entries of the monitored list that refer to the entity of the ID.
        /// </summary>
        public int CountReferencesOf(long id)
        {
            return referencedIDs.CountSourcesOf(id);
        }

        public void StartMonitoring(ApplicationEvent evt, IEntityListViewModelBase source)
        {
            referencedIDs.StartMonitoring(evt, source);
        }

        public void StopMonitoring(ApplicationEvent evt)
        {
            referencedIDs.StopMonitoring(evt);
        }

        /// <summary>
        /// Adds an entity the entries do not refer to yet; it starts checked, so it is added to
        /// every entry on saving.
        /// </summary>
        public async Task AddTargetEntityAsync(ApplicationEvent evt, long id)
        {
            await Entities.InsertEntityAsync(evt, id).ConfigureAwait(true);
            touchedIDs.Add(id);
            Entities.SetSelected(id, true);
            UpdateChanges();
        }

        /// <summary>
        /// Forgets every change of the user: the checks are those of the references again.
        /// </summary>
        public void DiscardAllChanges(ApplicationEvent evt)
        {
            touchedIDs.Clear();
            foreach (TTargetViewModel entity in Entities.ObservedEntities.ToList())
            {
                if (referencedIDs.CountSourcesOf(entity.ID) == 0)
                    Entities.RemoveEntity(evt, entity.ID);
            }
            SyncSelection();
            UpdateChanges();
        }

        private void ReferencedIDs_Changed(ApplicationEvent evt, IReadOnlyCollection<long> added, IReadOnlyCollection<long> removed)
        {
            foreach (long id in removed.Where(id => !touchedIDs.Contains(id)))
                Entities.RemoveEntity(evt, id);

            entitiesJob = InsertAsync(evt, added, entitiesJob);
        }

        private async Task InsertAsync(ApplicationEvent evt, IReadOnlyCollection<long> ids, Task previous)
        {
            try
            {
                await previous.ConfigureAwait(true);
                await Entities.InsertManyEntitiesAsync(evt, ids).ConfigureAwait(true);
                SyncSelection();
                UpdateChanges();
            }
            catch (Exception ex)
            {
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(InsertAsync)), ex);
            }
        }

        /// <summary>
        /// Checks the entities every entry refers to, as far as the user has not touched them.
        /// </summary>
        private void SyncSelection()
        {
            int sourceCount = referencedIDs.SourceCount;
            isSyncing = true;
            try
            {
                foreach (TTargetViewModel entity in Entities.ObservedEntities)
                {
                    if (touchedIDs.Contains(entity.ID))
                        continue;

                    int count = referencedIDs.CountSourcesOf(entity.ID);
                    bool referencedByAll = sourceCount > 0 && count == sourceCount;
                    Entities.SetSelected(entity.ID, referencedByAll);
                    if (!referencedByAll && count > 0)
                        Entities.SetEntityIsChecked(entity, null);
                }
            }
            finally
            {
                isSyncing = false;
            }
        }

        private void SelectedItemIDs_SetChanged(object sender, NotifySetChangedEventArgs<long> e)
        {
            if (isSyncing)
                return;

            if (e.Action != NotifySetChangedAction.Clear)
                touchedIDs.Add(e.Item);
            UpdateChanges();
        }

        /// <summary>
        /// Works out which entities are to be added to and removed from every entry.
        /// </summary>
        private void UpdateChanges()
        {
            int sourceCount = referencedIDs.SourceCount;
            var added = new List<long>();
            var removed = new List<long>();
            foreach (long id in touchedIDs)
            {
                int count = referencedIDs.CountSourcesOf(id);
                bool isChecked = Entities.IsSelected(id);
                if (isChecked && count < sourceCount)
                    added.Add(id);
                else if (!isChecked && count > 0)
                    removed.Add(id);
            }

            Replace(targetEntityIdsAdded, added);
            Replace(targetEntityIdsRemoved, removed);
            Replace(entitiesAdded, added.Select(id => (IEntityViewModel)Entities.GetEntityByID(id)).Where(e => e != null).ToList());
            Replace(entitiesRemoved, removed.Select(id => (IEntityViewModel)Entities.GetEntityByID(id)).Where(e => e != null).ToList());
            SetHasLocalUnsavedChanges(Tracer.Instance.GenericEvent, added.Count > 0 || removed.Count > 0);
            OnPropertyChanged(nameof(ItemCount));
        }

        private static void Replace<T>(ObservableCollection<T> collection, IReadOnlyList<T> items)
        {
            if (collection.SequenceEqual(items))
                return;

            collection.Clear();
            foreach (T item in items)
                collection.Add(item);
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            AddChild(evt, Entities);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            referencedIDs.StopMonitoring(evt);
            base.CloseData(evt);
        }
    }
}
