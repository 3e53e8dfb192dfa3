/*
 * View model for giving one document kind to many documents at once. The base class receives the
 * DocumentKind entity name, a shared path set, and a selector for each document's current KindID.
 */
using System.Linq.Expressions;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
    public class DocumentEditManyKindUpdateViewModel : TargetEntityListViewModel<IDocumentViewModel, 
                                                                                 DocumentKindViewModel, 
                                                                                 IDocumentKindViewModel, 
                                                                                 DocumentKindViewModelFactory>
    {
        /// <summary>
        /// Static, so all instances share one path set.
        /// </summary>
        private static readonly EntityPathes<DocumentKindPath> PATHES_KIND = new();

        private long? documentKindId;

        public DocumentEditManyKindUpdateViewModel()
            : base(DocumentKind.ENTITY_NAME, PATHES_KIND, doc => doc.KindID)
        {
        }

        public long? DocumentKindID
        {
            get => this.documentKindId;
            set
            {
                SetPropertyValue(ref this.documentKindId, value);
                // Unsaved changes are flagged exactly while a kind ID is chosen; setting it back
                // to null clears the flag.
                this.SetHasLocalUnsavedChanges(Tracer.Instance.GenericEvent,
                                               this.documentKindId.HasValue);
            }
        }
    }
}
