using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Keeps track of the entities the entries of a source list refer to through a list of
    /// links, e.g. the key words of a list of documents: for each referred entity, the source
    /// entries that refer to it. It follows the changes of the source list and of the link lists
    /// of its entries, and tells after each change which IDs came and went.
    /// </summary>
    /// <typeparam name="TSource">Type of the entries of the source list.</typeparam>
    /// <typeparam name="TRelation">Type of the links.</typeparam>
    internal sealed class ReferencedEntityIDs<TSource, TRelation>
        where TSource : class, IEntityViewModel
        where TRelation : class, IEntityViewModel
    {
        private readonly Func<TSource, IEntityListViewModel<TRelation>> relationsSelector;
        private readonly Func<TRelation, long> sourceIdSelector;
        private readonly Func<TRelation, long> targetIdSelector;
        private readonly Dictionary<long, HashSet<long>> sourcesByTarget = new Dictionary<long, HashSet<long>>();
        private readonly Dictionary<IEntityListViewModel<TRelation>, TSource> subscribedRelations = new Dictionary<IEntityListViewModel<TRelation>, TSource>();
        private IEntityListViewModelBase sourceList;

        public ReferencedEntityIDs(Func<TSource, IEntityListViewModel<TRelation>> relationsSelector, Func<TRelation, long> sourceIdSelector, Func<TRelation, long> targetIdSelector)
        {
            this.relationsSelector = relationsSelector ?? throw new ArgumentNullException(nameof(relationsSelector));
            this.sourceIdSelector = sourceIdSelector ?? throw new ArgumentNullException(nameof(sourceIdSelector));
            this.targetIdSelector = targetIdSelector ?? throw new ArgumentNullException(nameof(targetIdSelector));
        }

        /// <summary>
        /// Raised after a change, with the IDs that are referred to now but were not before, and
        /// those that no longer are.
        /// </summary>
        public event Action<ApplicationEvent, IReadOnlyCollection<long>, IReadOnlyCollection<long>> Changed;

        /// <summary>
        /// IDs of the entities referred to.
        /// </summary>
        public IReadOnlyCollection<long> TargetIDs => sourcesByTarget.Keys;

        /// <summary>
        /// Number of entries of the source list.
        /// </summary>
        public int SourceCount => Sources.Count();

        /// <summary>
        /// Number of entries of the source list that refer to the entity of the ID.
        /// </summary>
        public int CountSourcesOf(long targetID)
        {
            return sourcesByTarget.TryGetValue(targetID, out var sources) ? sources.Count : 0;
        }

        private IEnumerable<TSource> Sources => sourceList?.EntityItems.OfType<TSource>() ?? Enumerable.Empty<TSource>();

        public void StartMonitoring(ApplicationEvent evt, IEntityListViewModelBase source)
        {
            StopMonitoring(evt);
            sourceList = source ?? throw new ArgumentNullException(nameof(source));
            sourceList.ListChanged += SourceList_ListChanged;
            Recalculate(evt);
        }

        public void StopMonitoring(ApplicationEvent evt)
        {
            if (sourceList != null)
            {
                sourceList.ListChanged -= SourceList_ListChanged;
                sourceList = null;
            }
            Recalculate(evt);
        }

        private void SourceList_ListChanged(object sender, ListChangedEventArgs e)
        {
            Recalculate(e.Evt);
        }

        private void RelationList_ListChanged(object sender, ListChangedEventArgs e)
        {
            Recalculate(e.Evt);
        }

        /// <summary>
        /// Counts the references anew and tells of the IDs that came and went.
        /// </summary>
        private void Recalculate(ApplicationEvent evt)
        {
            var oldIDs = new HashSet<long>(sourcesByTarget.Keys);

            foreach (var relations in subscribedRelations.Keys)
                relations.ListChanged -= RelationList_ListChanged;
            subscribedRelations.Clear();
            sourcesByTarget.Clear();

            foreach (TSource source in Sources)
            {
                IEntityListViewModel<TRelation> relations = relationsSelector(source);
                if (relations == null || subscribedRelations.ContainsKey(relations))
                    continue;

                subscribedRelations.Add(relations, source);
                relations.ListChanged += RelationList_ListChanged;

                foreach (TRelation relation in relations.ObservedEntities)
                {
                    long targetID = targetIdSelector(relation);
                    if (!sourcesByTarget.TryGetValue(targetID, out var sourceIDs))
                    {
                        sourceIDs = new HashSet<long>();
                        sourcesByTarget.Add(targetID, sourceIDs);
                    }
                    sourceIDs.Add(sourceIdSelector(relation));
                }
            }

            var added = sourcesByTarget.Keys.Where(id => !oldIDs.Contains(id)).ToList();
            var removed = oldIDs.Where(id => !sourcesByTarget.ContainsKey(id)).ToList();
            Changed?.Invoke(evt, added, removed);
        }
    }
}
