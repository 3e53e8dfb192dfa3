/*
 * Control view model that shows one keyword and the documents linked to it, keyed by the keyword's
 * numeric ID. InitializeData builds the keyword view, the list of document-keyword links queried
 * by keyword ID, a projection of those links onto their documents, a document filter and a grid
 * configuration, and registers each of them as a child. After initialization the projection
 * monitors the link list and the filter monitors the projection. A new ID is passed to the keyword
 * and to the link list; the projection and the filter follow through that monitoring chain.
 */
using Syretec.General.Trace;
using System;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Generated;
using Syretec.Client.Entities;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.Client;
using Syretec.Client.Commands;
using Syretec.Client.ViewModelAccess;
using Syretec.Client.Localizations;
using Syretec.Client.Controls.Commands;
using Syretec.Client.Composition;
using Syretec.Client.Entities.Generated;
using Syretec.Client.Database;
using Syretec.Client.Extensions;
using Syretec.Client.Shortcuts;
using Syretec.General.ShortCuts;
using Syretec.Database.Model.PaggedList;
using static Syretec.Client.Localizations.CommonLocalization;
using Syretec.Client.Controls;
using Syretec.Client.Controls.Grid;

namespace Syretec.Client.ViewModels
{
    public class KeyWordDocumentsControlViewModel : DatabaseControlViewModelEntityBase<long>
	{
		/// <summary>
		/// Key handed to GridViewConfigViewModel to select the configuration of the document grid.
		/// </summary>
		public const string GRID_GONFIG_DOC = "DOC";

        private static readonly EntityPathes<KeyWordPath> KEYW_PATHES = new EntityPathes<KeyWordPath>();

        /// <summary>
        /// Paths from each link through its document to the related entities that are loaded along
        /// with it: categories, file, keywords, kind, organizations, persons and storage location.
        /// </summary>
        private static readonly EntityPathes<Document_KeyWordPath> DOC_KEYW_PATHES 
            = new EntityPathes<Document_KeyWordPath>(c => c.Document.Categories
                                                    ,c => c.Document.File
                                                    ,c => c.Document.KeyWords
                                                    ,c => c.Document.Kind
                                                    ,c => c.Document.Organizations
                                                    ,c => c.Document.Persons
                                                    ,c => c.Document.StorageLocation
            );

        /// <summary>
        /// The keyword ID parameter is checked with QueryParameterValidators.IsValidID.
        /// </summary>
        public KeyWordDocumentsControlViewModel()
			: base(KEYW_PATHES, QueryParameterValidators.IsValidID)
        { }

		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);

            this.KeyWord = new KeyWordViewModel(KEYW_PATHES);
            this.Document_KeyWord = new EntityListViewModel<Document_KeyWordViewModel, Document_KeyWordViewModelFactory, IDocument_KeyWordViewModel, long>(Composition.UIDataDocMgmt.DocMgmtEntityModel.Document_KeyWord.QueryTypes.ByKeyWordID, DOC_KEYW_PATHES);
			// Maps each link to its Document, so the document list is derived from the link list
			// and has no query of its own.
			this.Documents = new EntityProjectionListViewModel<IDocument_KeyWordViewModel, IDocumentViewModel>(Document.ENTITY_NAME, c => c.Document);
            this.DocumentFilter = new DocumentFilterDataViewModel();

            this.GridViewConfig = new GridViewConfigViewModel(GRID_GONFIG_DOC);

            AddChild(evt, this.KeyWord);
            AddChild(evt, this.Document_KeyWord);
            AddChild(evt, this.Documents);
            AddChild(evt, this.DocumentFilter);
            AddChild(evt, this.GridViewConfig);
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            // Monitoring starts here rather than in InitializeData, once all children have been
            // created and initialized.
            this.Documents.StartMonitoring(evt, this.Document_KeyWord);
            this.DocumentFilter.StartMonitoring(evt, this.Documents);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);

            // The monitoring started in OnInitialized is stopped after the base close has run.
            this.Documents.StopMonitoring(evt);
            this.DocumentFilter.StopMonitoring(evt);
        }

        /// <summary>
        /// Only the keyword and the link list take the new ID; the documents and the filter update
        /// through monitoring.
        /// </summary>
        protected override async Task UpdateAfterQueryParameterChangeAsync(ApplicationEvent evt, long oldValue, long newValue)
        {
            await KeyWord.UpdateQueryParameterAsync(evt, CurrentParameterValue);
            await Document_KeyWord.UpdateQueryParameterAsync(evt, CurrentParameterValue);
        }


		public KeyWordViewModel? KeyWord { get; private set; }
		public EntityListViewModel<Document_KeyWordViewModel, Document_KeyWordViewModelFactory, IDocument_KeyWordViewModel, long>? Document_KeyWord { get; private set; }

        public EntityProjectionListViewModel<IDocument_KeyWordViewModel, IDocumentViewModel>? Documents { get; private set; }
		public DocumentFilterDataViewModel? DocumentFilter { get; private set; }

        public GridViewConfigViewModel? GridViewConfig { get; private set; }
    }
}
