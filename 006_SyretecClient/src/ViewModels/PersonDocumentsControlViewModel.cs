/*
 * Shows one person together with the documents linked to that person, keyed by a long person id
 * that is checked with QueryParameterValidators.IsValidID. When the id changes, the person and the
 * list of document-person links are both reloaded with it. Documents projects each link onto its
 * Document, and DocumentFilter filters that projection. The chain link list → Documents →
 * DocumentFilter is wired in OnInitialized, after every child has been added, and unwired in
 * CloseData.
 */
using static Syretec.Client.Composition.UIDataDatabase;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.General.Data;
using Syretec.General.Trace;

using System.Threading.Tasks;

namespace Syretec.Client.ViewModels
{
    public class PersonDocumentsControlViewModel
        : DatabaseControlViewModelEntityBase<long>
    {
        #region Construction

        public PersonDocumentsControlViewModel()
            : base(PERS_PATHES, QueryParameterValidators.IsValidID)
        {

        }

        #endregion

        #region Initialization and Cleanup

        /// <summary>
        /// Static, so it is available to the base constructor call as well as to Person.
        /// </summary>
        private static readonly EntityPathes<PersonPath> PERS_PATHES =
            new EntityPathes<PersonPath>();

        /// <summary>
        /// Loads each link's Document together with its categories, file, keywords, kind,
        /// organizations, persons and storage location, so the grid and the filters can use them
        /// without further queries.
        /// </summary>
        private static readonly EntityPathes<Document_PersonPath> DOC_PERS_PATHES =
            new EntityPathes<Document_PersonPath>(
                (c) => c.Document.Categories,
                (c) => c.Document.File,
                (c) => c.Document.KeyWords,
                (c) => c.Document.Kind,
                (c) => c.Document.Organizations,
                (c) => c.Document.Persons,
                (c) => c.Document.StorageLocation);

        /// <summary>
        /// Key passed to GridViewConfigViewModel to select the grid configuration used for the
        /// document list.
        /// </summary>
        public const string GRID_GONFIG_DOC = "DOC";

        public PersonViewModel Person { get; private set; }
        public EntityListViewModel<Document_PersonViewModel,
                                   Document_PersonViewModelFactory,
                                   IDocument_PersonViewModel,
                                   long> Document_Person { get; private set; }

        public EntityProjectionListViewModel<IDocument_PersonViewModel,
                                             IDocumentViewModel>
            Documents
        { get; private set; }

        public DocumentFilterDataViewModel DocumentFilter { get; private set; }

        public GridViewConfigViewModel GridViewConfig { get; private set; }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            Person = new PersonViewModel(PERS_PATHES);
            // Uses the ByPersonID query type, so the list's long parameter is the person id that
            // UpdateAfterQueryParameterChangeAsync passes in.
            Document_Person = new EntityListViewModel<Document_PersonViewModel,
                                   Document_PersonViewModelFactory,
                                   IDocument_PersonViewModel,
                                   long>(DocMgmtEntityModel.Document_Person.QueryTypes.ByPersonID,
                                         DOC_PERS_PATHES);

            // Maps each link element c to c.Document, turning the link list into a list of
            // documents registered under Document.ENTITY_NAME.
            Documents = new EntityProjectionListViewModel<IDocument_PersonViewModel,
                                                          IDocumentViewModel>(
                                        Document.ENTITY_NAME,
                                        (c) => c.Document);
            DocumentFilter = new DocumentFilterDataViewModel();

            GridViewConfig = new GridViewConfigViewModel(GRID_GONFIG_DOC);

            AddChild(evt, Person);
            AddChild(evt, Document_Person);
            AddChild(evt, Documents);

            AddChild(evt, DocumentFilter);
            AddChild(evt, GridViewConfig);
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            // Order matters: Documents starts following Document_Person first, then DocumentFilter
            // starts following Documents.
            Documents.StartMonitoring(evt, Document_Person);
            DocumentFilter.StartMonitoring(evt, Documents);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);

            // Monitoring is stopped in the same order in which it was started.
            Documents.StopMonitoring(evt);
            DocumentFilter.StopMonitoring(evt);
        }

        /// <summary>
        /// Both children receive CurrentParameterValue rather than newValue. The updates are
        /// awaited one after another, the person first. ConfigureAwait(true) resumes each
        /// continuation on the captured context.
        /// </summary>
        protected override async Task UpdateAfterQueryParameterChangeAsync(
                                            ApplicationEvent evt,
                                            long oldValue,
                                            long newValue)
        {
            await Person.UpdateQueryParameterAsync(evt, CurrentParameterValue)
                .ConfigureAwait(continueOnCapturedContext: true);

            await Document_Person.UpdateQueryParameterAsync(evt, CurrentParameterValue)
                .ConfigureAwait(continueOnCapturedContext: true);
        }

        #endregion
    }
}
