using System;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// The entities that the entries of a monitored list refer to through one reference, e.g. the
    /// document kinds of the documents edited together, for choosing one of them to apply to all
    /// entries. The list follows every change of the monitored list.
    /// </summary>
    /// <typeparam name="TSource">Type of the entries of the monitored list.</typeparam>
    /// <typeparam name="TTargetViewModel">Type of the entity view models of the list.</typeparam>
    /// <typeparam name="TITargetViewModel">Interface of the entity view models of the list.</typeparam>
    /// <typeparam name="TFactory">Factory of the entity view models.</typeparam>
    public class TargetEntityListViewModel<TSource, TTargetViewModel, TITargetViewModel, TFactory> : SimpleDependentViewModel
        where TSource : class, IEntityViewModel
        where TTargetViewModel : EntityViewModel, TITargetViewModel
        where TITargetViewModel : class, IEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TTargetViewModel>, new()
    {
        private static readonly System.Type ThisClass = typeof(TargetEntityListViewModel<TSource, TTargetViewModel, TITargetViewModel, TFactory>);

        private readonly Func<TSource, long> targetIdSelector;
        private IEntityListViewModelBase sourceList;
        private Task entitiesJob = Task.CompletedTask;

        /// <param name="entityName">Name of the entity type of the list.</param>
        /// <param name="pathes">References and lists loaded with each entity.</param>
        /// <param name="targetIdSelector">Gives the ID of the entity an entry refers to.</param>
        public TargetEntityListViewModel(string entityName, EntityPathes pathes, Func<TSource, long> targetIdSelector)
        {
            this.targetIdSelector = targetIdSelector ?? throw new ArgumentNullException(nameof(targetIdSelector));
            TargetEntities = new BasicEntityListViewModel<TTargetViewModel, TFactory>(entityName, pathes);
        }

        /// <summary>
        /// The entities the entries refer to.
        /// </summary>
        public BasicEntityListViewModel<TTargetViewModel, TFactory> TargetEntities { get; }

        public void StartMonitoring(ApplicationEvent evt, IEntityListViewModelBase source)
        {
            StopMonitoring(evt);
            sourceList = source ?? throw new ArgumentNullException(nameof(source));
            sourceList.ListChanged += SourceList_ListChanged;
            entitiesJob = UpdateAsync(evt, entitiesJob);
        }

        public void StopMonitoring(ApplicationEvent evt)
        {
            if (sourceList == null)
                return;

            sourceList.ListChanged -= SourceList_ListChanged;
            sourceList = null;
        }

        private void SourceList_ListChanged(object sender, ListChangedEventArgs e)
        {
            entitiesJob = UpdateAsync(e.Evt, entitiesJob);
        }

        /// <summary>
        /// Makes the list hold exactly the entities the entries refer to now.
        /// </summary>
        private async Task UpdateAsync(ApplicationEvent evt, Task previous)
        {
            try
            {
                await previous.ConfigureAwait(true);
                if (sourceList == null)
                    return;

                var ids = sourceList.EntityItems.OfType<TSource>().Select(targetIdSelector).Where(id => id != 0).Distinct().ToList();
                foreach (TTargetViewModel entity in TargetEntities.ObservedEntities.Where(e => !ids.Contains(e.ID)).ToList())
                    TargetEntities.RemoveEntity(evt, entity.ID);

                await TargetEntities.InsertManyEntitiesAsync(evt, ids).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(UpdateAsync)), ex);
            }
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            AddChild(evt, TargetEntities);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            StopMonitoring(evt);
            base.CloseData(evt);
        }
    }
}
