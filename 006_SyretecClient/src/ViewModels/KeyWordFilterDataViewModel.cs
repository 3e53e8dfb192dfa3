/*
 * Filter that lets the user pick several keywords to narrow a document list. Create supplies the
 * getter that maps a candidate object to its keyword IDs; objects that are not documents, or that
 * have no keyword links loaded, yield null. InitializeData builds the multi-select keyword list
 * from the documents' keyword links. Its entity collection is subscribed as the selected ID set
 * after initialization and unsubscribed on close.
 */
using Syretec.General.Trace;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.Controls;
using Syretec.Client.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels
{
    public class KeyWordFilterDataViewModel : EntityMultiSelectFilterDataViewModelBase
    {
        private static readonly EntityPathes PATHES_KEYWORDS = new EntityPathes<KeyWordPath>();

        /// <summary>
        /// For example, a document linked to keywords 3 and 7 yields the IDs 3 and 7, while any
        /// object that is not a document yields null.
        /// </summary>
        public static KeyWordFilterDataViewModel Create() => new KeyWordFilterDataViewModel(k =>
        {
            IDocumentViewModel? doc = k as IDocumentViewModel;
            return doc?.KeyWords?.ObservedEntities.Select(c => c.KeyWordID);
        });

        public KeyWordFilterDataViewModel(Func<object, IEnumerable<long>?> idSetGetter)
            : base(idSetGetter)
        { }


        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            // Links are tied to documents by DocumentID and to keywords by KeyWordID; the keywords
            // are loaded with the plain KeyWord paths.
            KeyWords = new ReferencedEntityListViewModelMulitSelect<IDocumentViewModel, IDocument_KeyWordViewModel, KeyWordViewModel, KeyWordViewModelFactory>(KeyWord.ENTITY_NAME, PATHES_KEYWORDS
                , e => e.KeyWords
                , c => c.DocumentID
                , c => c.KeyWordID);

            AddChild(evt, KeyWords);
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            // Subscribed only after initialization, when KeyWords has been created and
            // initialized.
            SubscribeSelectedIDSet(KeyWords.Entities);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);

            UnsubscribeSelectedIDSet(KeyWords.Entities);
        }

        public ReferencedEntityListViewModelMulitSelect<IDocumentViewModel, IDocument_KeyWordViewModel, KeyWordViewModel, KeyWordViewModelFactory> KeyWords { get; private set; }
    }
}
