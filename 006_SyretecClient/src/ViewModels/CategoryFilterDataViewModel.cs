using System;
using System.Collections.Generic;
using System.Linq;

using Syretec.Client.Composition;

using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using UIData_DM = Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.General.Wpf.Filter;

namespace Syretec.Client.ViewModels
{
    /// <summary>
    /// View model for a category multi-select tree used for filtering entities based on their categories.
    /// </summary>
    public class CategoryFilterDataViewModel : EntityMultiSelectFilterDataViewModelBase
    {
        private static readonly EntityPathes PATHES_CAT = new EntityPathes<CategoryPath>();
        private EntityListViewModel<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, NoData> categoryList;

        /// <summary>
        /// Creates a view model for a document category multi-select tree used for filtering entities based on their categories.
        /// </summary>
        public static CategoryFilterDataViewModel Create()
        {
            // Yields null for items that are not documents or have no category links, leaving the
            // base class to decide how such items are filtered.
            return new CategoryFilterDataViewModel(d => (d is IDocumentViewModel d2)
                ? (d2?.Categories?.ObservedEntities.Select(c => c.CategoryID))
                : null);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        protected CategoryFilterDataViewModel(Func<object, IEnumerable<long>> idSetGetter) : base(idSetGetter)
        { }

        /// <summary>
        /// The category filter tree view model.
        /// </summary>
        public ReferencedEntityTreeViewModelMultiSelect<IDocumentViewModel, IDocument_CategoryViewModel, CategoryViewModel, CategoryViewModelFactory> Categories { get; private set; }

        /// <summary>
        /// All categories of the tree, e.g. for a saved document filter that takes the
        /// sub-categories of its categories along.
        /// </summary>
        public IEntityListViewModel<ICategoryViewModel> CategoryList => categoryList;

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            categoryList = new EntityListViewModel<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, NoData>(
                UIData_DM.DocMgmtEntityModel.Category.AllQuery.QueryType,
                PATHES_CAT);

            // Blocks until all categories are loaded, so the tree below is built against a filled
            // list; this runs synchronously on the calling thread.
            categoryList.UpdateQueryParameterAsync(evt, NoData.Instance).Wait();
            Categories = new ReferencedEntityTreeViewModelMultiSelect<IDocumentViewModel, IDocument_CategoryViewModel, CategoryViewModel, CategoryViewModelFactory>(
                Category.ENTITY_NAME,
                PATHES_CAT,
                doc => doc.Categories,
                doc_cat => doc_cat.DocumentID,
                doc_cat => doc_cat.CategoryID,
                new DefaultPropertyComparer<ICategoryViewModel, string>(p => p.Name),
                c => c.ParentID,
                true);
            AddChild(evt, categoryList);
            AddChild(evt, Categories);
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            // Must follow base initialization so Categories is a registered, initialized child
            // before it receives the list.
            Categories.SetTargetEntityList(evt, categoryList);
            // The selection in the tree becomes the ID set that the base class filters against.
            SubscribeSelectedIDSet(Categories.Entities);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            // Unsubscribed before base cleanup, reversing the order used in OnInitialized.
            UnsubscribeSelectedIDSet(Categories.Entities);
            base.CloseData(evt);
        }
    }
}
