using System;
using System.Collections;
using System.Collections.Generic;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Tree of the entities the entries of a monitored list refer to, e.g. the categories of the
    /// documents shown, in which the user checks nodes, e.g. to filter the documents by them. The
    /// tree is built from a list of all entities of the kind, given with
    /// <see cref="SetTargetEntityList"/>, and shows those referred to, with their ancestors when
    /// asked for.
    /// </summary>
    /// <typeparam name="TSource">Type of the entries of the monitored list.</typeparam>
    /// <typeparam name="TRelation">Type of the links from an entry to the entities.</typeparam>
    /// <typeparam name="TTargetViewModel">Type of the entity view models of the tree.</typeparam>
    /// <typeparam name="TFactory">Factory of the entity view models.</typeparam>
    public class ReferencedEntityTreeViewModelMultiSelect<TSource, TRelation, TTargetViewModel, TFactory> : ViewModel
        where TSource : class, IEntityViewModel
        where TRelation : class, IEntityViewModel
        where TTargetViewModel : EntityViewModel, IEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TTargetViewModel>, new()
    {
        private readonly ReferencedEntityIDs<TSource, TRelation> referencedIDs;

        /// <param name="entityName">Name of the entity type of the tree.</param>
        /// <param name="pathes">References and lists loaded with each entity.</param>
        /// <param name="relationsSelector">Gives the links of an entry of the monitored list.</param>
        /// <param name="sourceIdSelector">Gives the ID of the entry a link belongs to.</param>
        /// <param name="targetIdSelector">Gives the ID of the entity a link refers to.</param>
        /// <param name="sort">Sorts the entities of one level.</param>
        /// <param name="parentIdSelector">Gives the ID of the parent entity.</param>
        /// <param name="includeAncestors">Whether the ancestors of an entity referred to are
        /// shown.</param>
        public ReferencedEntityTreeViewModelMultiSelect(string entityName, EntityPathes pathes,
            Func<TSource, IEntityListViewModel<TRelation>> relationsSelector, Func<TRelation, long> sourceIdSelector, Func<TRelation, long> targetIdSelector,
            IComparer sort, Func<TTargetViewModel, long?> parentIdSelector, bool includeAncestors)
        {
            EntityName = entityName;
            Pathes = pathes;
            referencedIDs = new ReferencedEntityIDs<TSource, TRelation>(relationsSelector, sourceIdSelector, targetIdSelector);
            referencedIDs.Changed += ReferencedIDs_Changed;
            Entities = new EntityTreeViewModelWrapperMultiSelect<TTargetViewModel>(sort, IsReferenced, parentIdSelector, includeAncestors);
        }

        public string EntityName { get; }

        public EntityPathes Pathes { get; }

        /// <summary>
        /// The tree of the entities referred to.
        /// </summary>
        public EntityTreeViewModelWrapperMultiSelect<TTargetViewModel> Entities { get; }

        /// <summary>
        /// Builds the tree from the given list of entities of the kind.
        /// </summary>
        public void SetTargetEntityList(ApplicationEvent evt, IEntityListViewModelBase targetEntities)
        {
            Entities.StartMonitoring(evt, targetEntities);
        }

        public void StartMonitoring(ApplicationEvent evt, IEntityListViewModelBase source)
        {
            referencedIDs.StartMonitoring(evt, source);
        }

        public void StopMonitoring(ApplicationEvent evt)
        {
            referencedIDs.StopMonitoring(evt);
        }

        private bool IsReferenced(TTargetViewModel entity)
        {
            return referencedIDs.CountSourcesOf(entity.ID) > 0;
        }

        private void ReferencedIDs_Changed(ApplicationEvent evt, IReadOnlyCollection<long> added, IReadOnlyCollection<long> removed)
        {
            if (added.Count > 0 || removed.Count > 0)
                Entities.RefreshAll();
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
