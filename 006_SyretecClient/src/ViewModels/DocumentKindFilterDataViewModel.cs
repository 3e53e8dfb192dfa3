/*
 * Keeps a multi-select list of document kinds in step with the distinct kinds found in a monitored
 * document list, and filters items by the kind IDs the user selects. StartMonitoring subscribes to
 * the source list's change events and starts a full rebuild of the kinds. Each later change first
 * awaits whatever insert or rebuild is still pending in entitiesJob, then adds, removes or
 * rebuilds kinds, so that async updates apply in order. Selection changes bump IdSetVersion so
 * bound observers can re-evaluate the filter.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;
using Syretec.General.Control;
using Syretec.General.Trace;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Syretec.Client.ViewModels
{
    public class DocumentKindFilterDataViewModel
        : FilterConfigViewModelBase
    {
        /// <summary>
        /// Built with no path selectors, unlike the set the document list uses.
        /// </summary>
        private static readonly EntityPathes<DocumentKindPath>
            PATHES_KINDS = new();

        private IEntityListViewModelBase? monitoredSourceList;
        /// <summary>
        /// The latest insert or rebuild that was started; change handlers await it before touching
        /// DocumentKinds.
        /// </summary>
        private Task? entitiesJob;
        /// <summary>
        /// Incremented on every selection change; only the fact that it changes matters, not its
        /// value.
        /// </summary>
        private int idSetVersion = 0;

        public BasicEntityListViewModelMultiSelect<
            DocumentKindViewModel,
            DocumentKindViewModelFactory> DocumentKinds { get; private set; } = null!;

        public int IdSetVersion
        {
            get { return this.idSetVersion; }
            private set
            {
                this.SetPropertyValue(ref this.idSetVersion, value);
            }
        }

        /// <summary>
        /// Loops because, while one job is awaited, another handler may store a newer job; the
        /// field is cleared only if it still holds the job just awaited, so a newer job is awaited
        /// on the next pass instead of being lost.
        /// </summary>
        private async Task FinishExistingEntitiesJobAsync()
        {
            while (this.entitiesJob is { } job)
            {
                // Resumes on the captured context so that view model state is touched where it was
                // before the await.
                await job.ConfigureAwait(true);
                if (this.entitiesJob == job) this.entitiesJob = null;
            }
        }

        private void SelectedItemIDs_SetChanged(
            object? sender,
            NotifySetChangedEventArgs<long> e)
        {
            IdSetVersion++;
        }

        /// <summary>
        /// Runs as an async void event handler: it waits for pending work, then applies this one
        /// change.
        /// </summary>
        private async void MonitoredSourceList_ListChanged(object? sender, ListChangedEventArgs e)
        {
            await this.FinishExistingEntitiesJobAsync().ConfigureAwait(true);

            // Monitoring may have stopped during the await, in which case the change is ignored.
            if (this.monitoredSourceList is null) return;


            switch (e.Change)
            {
                case ListChangeType.ItemAdded:
                    // An insert starts only for a kind not yet observed; for example, a second
                    // document of kind 7 adds nothing.
                    if (e.Item is IDocumentViewModel addedDoc &&
                        !this.DocumentKinds.ContainsObservedEntityWithID(addedDoc.KindID))
                    {
                        this.entitiesJob = this.DocumentKinds.InsertEntityAsync(e.Evt, addedDoc.KindID);
                    }
                    break;
                case ListChangeType.ItemRemoved:
                    if (e.Item is IDocumentViewModel removedDoc &&
                        this.DocumentKinds.ContainsObservedEntityWithID(removedDoc.KindID) &&
                        !this.monitoredSourceList.Items.OfType<IDocumentViewModel>().Any(d => d.KindID == removedDoc.KindID))
                    {
                        // The kind is removed only when no other document still carries it.
                        this.DocumentKinds.RemoveEntity(e.Evt, removedDoc.KindID);
                    }
                    break;
                // Clearing removes every kind, then rebuilds from whatever the source still holds,
                // and keeps that rebuild as the pending job.
                case ListChangeType.Cleared:
                    this.DocumentKinds.RemoveAllEntities(e.Evt);
                    this.entitiesJob = this.BulkUpdateSourceAsync(e.Evt);
                    break;
            }
        }

        /// <summary>
        /// For source documents with kinds 3, 3 and 5, Distinct yields 3 and 5, so each kind is
        /// inserted once after the list is cleared.
        /// </summary>
        private async Task BulkUpdateSourceAsync(ApplicationEvent evt)
        {
            if (this.monitoredSourceList is null) return;

            this.DocumentKinds.ClearListItems(evt);

            await this.DocumentKinds.InsertManyEntitiesAsync(
                evt,
                this.monitoredSourceList.Items.OfType<IDocumentViewModel>().Select(c=>c.KindID).Distinct());
        }

        /// <summary>
        /// DocumentKinds is created here and not in a constructor, which is why the filter methods
        /// below check it for null.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            this.DocumentKinds = new BasicEntityListViewModelMultiSelect<
                DocumentKindViewModel, DocumentKindViewModelFactory>(
                DocumentKind.ENTITY_NAME, PATHES_KINDS);
            this.DocumentKinds.SelectedItemIDs.SetChanged += this.SelectedItemIDs_SetChanged;
            this.AddChild(evt, this.DocumentKinds);
        }

        /// <summary>
        /// The filter counts as defined once at least one kind is selected.
        /// </summary>
        protected override bool CalculateIsFilterDefined()
        {
            if (this.DocumentKinds is null) return false;
            return this.DocumentKinds.SelectedItemIDs.Count > 0;
        }

        /// <summary>
        /// Throws ArgumentNullException for a null source; the first rebuild is stored as the
        /// pending job, so change events arriving during it wait for it.
        /// </summary>
        public void StartMonitoring(ApplicationEvent evt, IEntityListViewModelBase sourceList)
        {
            this.monitoredSourceList = sourceList ?? throw new ArgumentNullException(nameof(sourceList));
            this.monitoredSourceList.ListChanged += this.MonitoredSourceList_ListChanged;
            this.entitiesJob = this.BulkUpdateSourceAsync(evt);
        }

        /// <summary>
        /// A handler that is already awaiting will see the null source after its await and return.
        /// </summary>
        public void StopMonitoring(ApplicationEvent evt)
        {
            if (this.monitoredSourceList is not null)
            {
                this.monitoredSourceList.ListChanged -= this.MonitoredSourceList_ListChanged;
                this.monitoredSourceList = null;
            }
        }

        /// <summary>
        /// An inactive or undefined filter passes everything, non-document items are rejected, and
        /// a document passes only when its KindID is selected.
        /// </summary>
        public override bool ItemPassesFilter(object? item)
        {
            if (!this.IsFilterDefinedAndActive) return true;
            if (this.DocumentKinds is null) return true;
            if (item is not IDocumentViewModel doc) return false;

            return this.DocumentKinds.SelectedItemIDs.Contains(doc.KindID);
        }
    }
}
