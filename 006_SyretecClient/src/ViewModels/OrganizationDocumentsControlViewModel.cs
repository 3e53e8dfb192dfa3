/*
 * Shows one organization and the documents linked to it. Documents reach an organization through
 * Document_Organization link rows, so the list queried by organization ID holds links, and
 * Documents is a projection mapping each link to its Document. The filter watches the projection,
 * not the link list. InitializeData creates the five children. OnInitialized chains the link list
 * to the projection and the projection to the filter, and CloseData stops both. A parameter change
 * reloads only the organization and the link list; Documents gets no parameter of its own and is
 * fed through its monitoring of the link list.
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
    public class OrganizationDocumentsControlViewModel : DatabaseControlViewModelEntityBase<long>
    {
        // Constants
        public const string GRID_GONFIG_DOC = "DOC";

        // Static fields
        private static readonly EntityPathes<OrganizationPath> ORGA_PATHES = new EntityPathes<OrganizationPath>();
        /// <summary>
        /// Every path starts at the link entity and goes through c.Document, so each linked
        /// document carries the same related data as in the by-kind document list.
        /// </summary>
        private static readonly EntityPathes<Document_OrganizationPath> DOC_ORGA_PATHES = new EntityPathes<Document_OrganizationPath>(
            c => c.Document.Categories,
            c => c.Document.File,
            c => c.Document.KeyWords,
            c => c.Document.Kind,
            c => c.Document.Organizations,
            c => c.Document.Persons,
            c => c.Document.StorageLocation);

        public OrganizationDocumentsControlViewModel() : base(ORGA_PATHES, QueryParameterValidators.IsValidID)
        {
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            this.Organization = new OrganizationViewModel(ORGA_PATHES);
            this.Document_Organization = new EntityListViewModel<Document_OrganizationViewModel, Document_OrganizationViewModelFactory, IDocument_OrganizationViewModel, long>(UIDataDocMgmt.DocMgmtEntityModel.Document_Organization.QueryTypes.ByOrganizationID, DOC_ORGA_PATHES);
            // The lambda selects the Document of each link row; Document.ENTITY_NAME names the
            // entity type of the projected items.
            this.Documents = new EntityProjectionListViewModel<IDocument_OrganizationViewModel, IDocumentViewModel>(Document.ENTITY_NAME, (IDocument_OrganizationViewModel c) => c.Document);
            this.DocumentFilter = new DocumentFilterDataViewModel();
            this.GridViewConfig = new GridViewConfigViewModel(GRID_GONFIG_DOC);

            this.AddChild(evt, this.Organization);
            this.AddChild(evt, this.Document_Organization);
            this.AddChild(evt, this.Documents);
            this.AddChild(evt, this.DocumentFilter);
            this.AddChild(evt, this.GridViewConfig);
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            // Order matters: the projection is connected to its source list before the filter
            // starts watching the projection.
            this.Documents.StartMonitoring(evt, this.Document_Organization);
            this.DocumentFilter.StartMonitoring(evt, this.Documents);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);
            this.Documents.StopMonitoring(evt);
            this.DocumentFilter.StopMonitoring(evt);
        }

        protected override async Task UpdateAfterQueryParameterChangeAsync(ApplicationEvent evt, long oldValue, long newValue)
        {
            // Both awaits use CurrentParameterValue and run one after the other, organization
            // first.
            await this.Organization.UpdateQueryParameterAsync(evt, this.CurrentParameterValue);
            await this.Document_Organization.UpdateQueryParameterAsync(evt, this.CurrentParameterValue);
        }
        
        public OrganizationViewModel Organization { get; private set; }
        public EntityListViewModel<Document_OrganizationViewModel, Document_OrganizationViewModelFactory, IDocument_OrganizationViewModel, long> Document_Organization { get; private set; }
        public EntityProjectionListViewModel<IDocument_OrganizationViewModel, IDocumentViewModel> Documents { get; private set; }
        public DocumentFilterDataViewModel DocumentFilter { get; private set; }
        public GridViewConfigViewModel GridViewConfig { get; private set; }
    }
}
