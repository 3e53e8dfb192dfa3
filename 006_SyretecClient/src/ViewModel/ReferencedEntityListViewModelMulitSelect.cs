using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List of the entities the entries of a monitored list refer to, e.g. the key words of the
    /// documents shown, in which the user checks entries, e.g. to filter the documents by them.
    /// </summary>
    /// <typeparam name="TSource">Type of the entries of the monitored list.</typeparam>
    /// <typeparam name="TRelation">Type of the links from an entry to the entities.</typeparam>
    /// <typeparam name="TTargetViewModel">Type of the entity view models of the list.</typeparam>
    /// <typeparam name="TFactory">Factory of the entity view models.</typeparam>
    public class ReferencedEntityListViewModelMulitSelect<TSource, TRelation, TTargetViewModel, TFactory> : ViewModel
        where TSource : class, IEntityViewModel
        where TRelation : class, IEntityViewModel
        where TTargetViewModel : EntityViewModel, IEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TTargetViewModel>, new()
    {
        private static readonly System.Type ThisClass = typeof(ReferencedEntityListViewModelMulitSelect<TSource, TRelation, TTargetViewModel, TFactory>);

        private readonly ReferencedEntityIDs<TSource, TRelation> referencedIDs;
        private Task entitiesJob = Task.CompletedTask;

        /// <param name="entityName">Name of the entity type of the list.</param>
        /// <param name="pathes">References and lists loaded with each entity.</param>
        /// <param name="relationsSelector">Gives the links of an entry of the monitored list.</param>
        /// <param name="sourceIdSelector">Gives the ID of the entry a link belongs to.</param>
        /// <param name="targetIdSelector">Gives the ID of the entity a link refers to.</param>
        public ReferencedEntityListViewModelMulitSelect(string entityName, EntityPathes pathes,
            Func<TSource, IEntityListViewModel<TRelation>> relationsSelector, Func<TRelation, long> sourceIdSelector, Func<TRelation, long> targetIdSelector)
        {
            Entities = new BasicEntityListViewModelMultiSelect<TTargetViewModel, TFactory>(entityName, pathes);
            referencedIDs = new ReferencedEntityIDs<TSource, TRelation>(relationsSelector, sourceIdSelector, targetIdSelector);
            referencedIDs.Changed += ReferencedIDs_Changed;
        }

        /// <summary>
        /// The entities referred to.
        /// </summary>
        public BasicEntityListViewModelMultiSelect<TTargetViewModel, TFactory> Entities { get; }

        public void StartMonitoring(ApplicationEvent evt, IEntityListViewModelBase source)
        {
            referencedIDs.StartMonitoring(evt, source);
        }

        public void StopMonitoring(ApplicationEvent evt)
        {
            referencedIDs.StopMonitoring(evt);
        }

        private void ReferencedIDs_Changed(ApplicationEvent evt, IReadOnlyCollection<long> added, IReadOnlyCollection<long> removed)
        {
            foreach (long id in removed)
                Entities.RemoveEntity(evt, id);

            if (added.Count > 0)
                entitiesJob = InsertAsync(evt, added, entitiesJob);
        }

        /// <summary>
        /// Inserts after the previous insert, so the list follows the changes in their order.
        /// </summary>
        private async Task InsertAsync(ApplicationEvent evt, IReadOnlyCollection<long> ids, Task previous)
        {
            try
            {
                await previous.ConfigureAwait(true);
                await Entities.InsertManyEntitiesAsync(evt, ids).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(InsertAsync)), ex);
            }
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
