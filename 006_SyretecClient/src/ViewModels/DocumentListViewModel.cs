/*
 * Holds the document list along with its kind filter, grid configuration and date filter, and
 * builds the database query that fills the list. Changes on DateFilter are copied into StartDate
 * and EndDate. UpdateDocumentListQueryAsync combines those with DateType to pick one of thirteen
 * queries: all documents, or a between, since or before query on one of four date fields. Children
 * are created in InitializeData; the kind filter starts watching Documents in OnInitialized and
 * stops in CloseData.
 */
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Data;
using Syretec.General.Control;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;

namespace Syretec.Client.ViewModels
{
    public class DocumentListViewModel
        : ViewModelBase<NoData>,
        IDocumentListQueryUpdater
    {
        /// <summary>
        /// Member selectors on the document path (categories, file, keywords, kind, organizations,
        /// persons, storage location) handed to the Documents list.
        /// </summary>
        private static readonly EntityPathes<DocumentPath> DOC_PATHES
            = new(c => c.Categories, c => c.File, c => c.KeyWords, c => c.Kind, c => c.Organizations,
                c => c.Persons, c => c.StorageLocation);

        /// <summary>
        /// Key passed to GridViewConfigViewModel to identify this grid's configuration.
        /// </summary>
        public const string GRID_GONFIG_DOC = "DOC";

        /// <summary>
        /// DateFilter is created here, so it exists before InitializeData subscribes to it.
        /// </summary>
        public DocumentListViewModel()
            : base(NoData.Instance)
        {
            this.DateFilter = new DateFilterViewModel();
        }

        private DateTime? startDate;
        private DateTime? endDate;

        /// <summary>
        /// Any DateFilter property change recomputes both dates; this only sets StartDate and
        /// EndDate, and the query is rebuilt by UpdateDocumentListQueryAsync.
        /// </summary>
        private void DateFilter_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.DateFilter.GetStartEndTime(out DateTime? start, out DateTime? end);
            this.StartDate = start;
            this.EndDate = end;
        }

        public EntityListViewModel<DocumentViewModel, DocumentViewModelFactory,
            IDocumentViewModel, object?> Documents { get; private set; } = null!;
        public DocumentFilterDataViewModel DocumentFilter { get; private set; } = null!;
        public DateFilterViewModel DateFilter { get; }
        /// <summary>
        /// Chooses which date field of a document the range applies to.
        /// </summary>
        private DocumentDateType dateType;
        public DocumentDateType DateType
        {
            get { return this.dateType; }
            set
            {
                this.SetPropertyValue(ref this.dateType, value);
            }
        }
        public DateTime? StartDate
        {
            get { return this.startDate; }
            private set
            {
                this.SetPropertyValue(ref this.startDate, value);
            }
        }
        public DateTime? EndDate
        {
            get { return endDate; }
            private set
            {
                this.SetPropertyValue(ref this.endDate, value);
            }
        }


        private int selectedDocumentsCount;
        public int SelectedDocumentsCount
        {
            get { return this.selectedDocumentsCount; }
            set
            {
                this.SetPropertyValue(ref this.selectedDocumentsCount, value);
            }
        }

        private IAvailableItemsProvider? selectedDocumentsProvider;
        public IAvailableItemsProvider? SelectedDocumentsProvider
        {
            get { return this.selectedDocumentsProvider; }
            set
            {
                this.SetPropertyValue(ref this.selectedDocumentsProvider, value);
            }
        }

        public GridViewConfigViewModel GridViewConfig { get; private set; } = null!;


        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            // The list is built on the query type of AllQuery, and each query chosen later is
            // passed to it through UpdateQueryAsync.
            this.Documents = new EntityListViewModel<DocumentViewModel, DocumentViewModelFactory,
                IDocumentViewModel, object?>(DocMgmtEntityModel.Document.AllQuery.QueryType,
                DOC_PATHES, p => p != null);
            this.DocumentFilter = new DocumentFilterDataViewModel();
            this.GridViewConfig = new GridViewConfigViewModel(GRID_GONFIG_DOC);

            // The null-forgiving operator is harmless here because the constructor always assigns
            // DateFilter.
            this.DateFilter!.PropertyChanged += this.DateFilter_PropertyChanged;

            this.AddChild(evt, this.Documents);
            this.AddChild(evt, this.DocumentFilter);
            this.AddChild(evt, this.GridViewConfig);
        }

        /// <summary>
        /// Monitoring starts only after InitializeData has created Documents and added it as a
        /// child.
        /// </summary>
        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            this.DocumentFilter.StartMonitoring(evt, this.Documents);
        }

        /// <summary>
        /// Unsubscribes the kind filter from Documents once the base close has run.
        /// </summary>
        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);
            this.DocumentFilter.StopMonitoring(evt);
        }

        /// <summary>
        /// Does nothing until InitializeData has created Documents.
        /// </summary>
        public async Task UpdateDocumentListQueryAsync(ApplicationEvent evt)
        {
            if (this.Documents is not null)
            {
                Syretec.Database.Model.Query.IEntityQuery? query = null;
                var queryTypes = DocMgmtEntityModel.Document.QueryTypes;

                // With neither date set, every document is queried regardless of DateType.
                if (this.StartDate is null && this.EndDate is null)
                {
                    query = DocMgmtEntityModel.Document.AllQuery;
                }
                else if (this.StartDate.HasValue && this.endDate.HasValue)
                {
                    var tspan = new General.Communication.QPTimeInterval(
                        this.StartDate.Value, this.EndDate.Value);
                    switch (this.DateType)
                    {
                        case DocumentDateType.Document:
                            query = queryTypes.ByDocumentDateBetween.CreateQuery(tspan);
                            break;
                        case DocumentDateType.FileCreated:
                            query = queryTypes.ByFileDateCreateBetween.CreateQuery(tspan);
                            break;
                        case DocumentDateType.FileModified:
                            query = queryTypes.ByFileDateModifyBetween.CreateQuery(tspan);
                            break;
                        case DocumentDateType.FileAccessed:
                            query = queryTypes.ByFileDateAccessBetween.CreateQuery(tspan);
                            break;
                    }
                }
                else if (this.StartDate.HasValue)
                {
                    var time = new General.Communication.QPTimeStamp(this.StartDate.Value);
                    switch (this.DateType)
                    {
                        case DocumentDateType.Document:
                            query = queryTypes.ByDocumentDateSince.CreateQuery(time);
                            break;
                        case DocumentDateType.FileCreated:
                            query = queryTypes.ByFileDateCreateSince.CreateQuery(time);
                            break;
                        case DocumentDateType.FileModified:
                            query = queryTypes.ByFileDateModifySince.CreateQuery(time);
                            break;
                        case DocumentDateType.FileAccessed:
                            query = queryTypes.ByFileDateAccessSince.CreateQuery(time);
                            break;
                    }
                }
                else if (this.EndDate.HasValue)
                {
                    var time = new General.Communication.QPTimeStamp(this.EndDate.Value);
                    switch (this.DateType)
                    {
                        case DocumentDateType.Document:
                            query = queryTypes.ByDocumentDateBefore.CreateQuery(time);
                            break;
                        case DocumentDateType.FileCreated:
                            query = queryTypes.ByFileDateCreateBefore.CreateQuery(time);
                            break;
                        case DocumentDateType.FileModified:
                            query = queryTypes.ByFileDateModifyBefore.CreateQuery(time);
                            break;
                        case DocumentDateType.FileAccessed:
                            query = queryTypes.ByFileDateAccessBefore.CreateQuery(time);
                            break;
                    }
                }

                // The query stays null when DateType matches none of the four cases, and the list
                // then keeps its current query.
                if (query is not null)
                {
                    await this.Documents.UpdateQueryAsync(evt, query);
                }
            }
        }
    }
}
