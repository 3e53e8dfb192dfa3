/*
 * Shows one document kind together with the documents of that kind, keyed by a long ID that the
 * base class checks with QueryParameterValidators.IsValidID. InitializeData creates and registers
 * three children: the kind, a document list queried by kind ID, and a document filter.
 * OnInitialized then attaches the filter to that list, and CloseData detaches it. When the
 * parameter changes, the kind is reloaded first and the list second.
 */
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using System;
using Syretec.General.Trace;
using System.Threading.Tasks;
using Syretec.Client.Composition;

namespace Syretec.Client.ViewModels
{
    public class KindDocumentsControlViewModel : DatabaseControlViewModelEntityBase<long>
    {
        /// <summary>
        /// Empty path set, so the kind is loaded without related entities; the same instance is
        /// also handed to the base constructor.
        /// </summary>
        private static readonly EntityPathes<DocumentKindPath> KIND_PATHES = new EntityPathes<DocumentKindPath>();
        /// <summary>
        /// Related entities loaded with each listed document: categories, file, keywords, kind,
        /// organizations, persons and storage location.
        /// </summary>
        private static readonly EntityPathes<DocumentPath> DOC_PATHES = new EntityPathes<DocumentPath>(
            c => c.Categories,
            c => c.File,
            c => c.KeyWords,
            c => c.Kind,
            c => c.Organizations,
            c => c.Persons,
            c => c.StorageLocation);

        public KindDocumentsControlViewModel() : base(KIND_PATHES, QueryParameterValidators.IsValidID)
        {
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            this.Kind = new DocumentKindViewModel(KIND_PATHES);
            this.Documents = new EntityListViewModel<DocumentViewModel, DocumentViewModelFactory, IDocumentViewModel, long>(UIDataDocMgmt.DocMgmtEntityModel.Document.QueryTypes.ByKindID, DOC_PATHES);
            this.DocumentFilter = new DocumentFilterDataViewModel();

            this.AddChild(evt, this.Kind);
            this.AddChild(evt, this.Documents);
            this.AddChild(evt, this.DocumentFilter);
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            // Monitoring starts only after base.OnInitialized and is paired with StopMonitoring in
            // CloseData, so the filter watches Documents only while this view model is open.
            this.DocumentFilter.StartMonitoring(evt, this.Documents);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);

            this.DocumentFilter.StopMonitoring(evt);
        }

        protected override async Task UpdateAfterQueryParameterChangeAsync(ApplicationEvent evt, long oldValue, long newValue)
        {
            // Both updates use CurrentParameterValue rather than newValue, and the awaits run in
            // sequence, so the document query starts only after the kind update has finished.
            await this.Kind.UpdateQueryParameterAsync(evt, this.CurrentParameterValue);
            await this.Documents.UpdateQueryParameterAsync(evt, this.CurrentParameterValue);
        }
        
        public DocumentKindViewModel Kind { get; private set; }
        public EntityListViewModel<DocumentViewModel, DocumentViewModelFactory, IDocumentViewModel, long> Documents { get; private set; }
        public DocumentFilterDataViewModel DocumentFilter { get; private set; }
    }
}
